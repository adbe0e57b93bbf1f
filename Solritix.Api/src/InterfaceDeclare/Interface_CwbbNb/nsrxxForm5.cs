/*
 * Holds taxpayer identity, submission date and tax period bounds as plain strings; nothing checks
 * their format or ordering.
 */
namespace Solritix.Api.InterfaceDeclare.Interface_CwbbNb
{
	public class nsrxxForm5
	{
		public string TaxpayerId { get; set; }

		public string TaxpayerName { get; set; }

		public string SubmissionDate { get; set; }

		public string TaxPeriodStart { get; set; }

		public string TaxPeriodEnd { get; set; }

		public nsrxxForm5()
		{
		}
	}
}
