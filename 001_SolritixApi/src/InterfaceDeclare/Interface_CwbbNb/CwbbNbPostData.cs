namespace Solritix.Api.InterfaceDeclare.Interface_CwbbNb
{
	/// <summary>
	/// Bundles the balance sheet, income statement and cash-flow data submitted together; any
	/// section may be left null.
	/// </summary>
	public class CwbbNbPostData
	{
		public ReportPostData BalanceSheet { get; set; }

		public LrbnbPostData LrbnbPostData { get; set; }

		public GridPostData CashFlow { get; set; }

		public CwbbNbPostData()
		{
		}
	}
}
