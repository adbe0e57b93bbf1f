/*
 * One report row: a code, a name and two amounts, all held as strings without parsing or
 * validation.
 */
namespace Solritix.Api.InterfaceDeclare.Interface_CwbbNb
{
	public class ReportItemGrid
	{
		public string ItemCode { get; set; }

		public string ItemName { get; set; }

		public string CurrentYearTotal { get; set; }

		public string PriorYearAmount { get; set; }

		public ReportItemGrid()
		{
		}
	}
}
