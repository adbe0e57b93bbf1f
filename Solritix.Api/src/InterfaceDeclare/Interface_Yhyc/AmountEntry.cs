/*
 * One AmountGrid row; Ratio and Amount stay strings, so nothing here parses numbers.
 */
namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
	public class AmountEntry
	{
		public string FeatureName { get; set; }

		public string Ratio { get; set; }

		public string Amount { get; set; }

		public AmountEntry()
		{
		}
	}
}
