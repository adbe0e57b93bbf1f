/*
 * Holds head-office filing fields: name, taxpayer id, payable tax, head-office, transferred and
 * branch allocated amounts, and relief flag and detail, all as strings.
 */
namespace Solritix.Api
{
	public class HeadOfficeAllocationForm
	{
		public string HeadOfficeName
		{
			get;
			set;
		}

		public string HeadOfficeTaxpayerId
		{
			get;
			set;
		}

		public string PayableTax
		{
			get;
			set;
		}

		public string HeadOfficeAllocatedTax
		{
			get;
			set;
		}

		public string HeadOfficeTransferredTax
		{
			get;
			set;
		}

		public string BranchAllocatedTax
		{
			get;
			set;
		}

		public string TaxReliefFlag
		{
			get;
			set;
		}

		public string ReliefDetail
		{
			get;
			set;
		}
	}
}
