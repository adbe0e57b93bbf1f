/*
 * Wraps a list of report rows; Rows stays null until assigned.
 */
namespace Solritix.Api
{
    public class RetainedCreditGrid
    {
        public System.Collections.Generic.List<ReportGridRow> Rows { get; set; }
    }
}
