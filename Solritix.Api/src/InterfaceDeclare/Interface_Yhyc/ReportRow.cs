/*
 * One ReportGrid row, a type name with its content, both kept as strings.
 */
namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
	public class ReportRow
	{
		public string ReportTypeName { get; set; }

		public string ReportContent { get; set; }

		public ReportRow()
		{
		}
	}
}
