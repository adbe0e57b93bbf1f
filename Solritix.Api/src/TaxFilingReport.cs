/*
 * Groups one head-office allocation form with its grid of branch rows.
 */
namespace Solritix.Api
{
	public class TaxFilingReport
	{
		public HeadOfficeAllocationForm HeadOfficeAllocation
		{
			get;
			set;
		}

		public BranchInfoRowGrid BranchInfo
		{
			get;
			set;
		}
	}
}
