/*
 * One TaxpayerGrid row; it has no JsonProperty attributes, so its JSON keys are the property
 * names, and all six values are kept as strings.
 */
namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
	public class TaxpayerRow
	{
		public string RegistrationNo { get; set; }

		public string TaxpayerId { get; set; }

		public string TaxpayerName { get; set; }

		public string AttributionDirection { get; set; }

		public string LevyMethod { get; set; }

		public string ReductionItem { get; set; }

		public TaxpayerRow()
		{
		}
	}
}
