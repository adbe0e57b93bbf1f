/*
 * Holds one branch's row: identity fields, income, wage and asset totals, allocation ratio,
 * allocated tax and relief fields, all as unvalidated strings.
 */
namespace Solritix.Api
{
	public class BranchInfoRow
	{
		public string RegistrationNo
		{
			get;
			set;
		}

		public string TaxBureauCode
		{
			get;
			set;
		}

		public string BranchType
		{
			get;
			set;
		}

		public string BranchTaxpayerId
		{
			get;
			set;
		}

		public string BranchName
		{
			get;
			set;
		}

		public string TotalIncome
		{
			get;
			set;
		}

		public string TotalWages
		{
			get;
			set;
		}

		public string TotalAssets
		{
			get;
			set;
		}

		/// <summary>
		/// Kept as text; nothing here ties it to the totals or AllocatedTax.
		/// </summary>
		public string AllocationRatio
		{
			get;
			set;
		}

		public string AllocatedTax
		{
			get;
			set;
		}

		public string TaxReliefFlag
		{
			get;
			set;
		}

		public string ReliefAmount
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
