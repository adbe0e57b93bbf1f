using System.Collections.Generic;

namespace Solritix.Api
{
    /// <summary>
    /// 增值税表4
    /// </summary>
    public class DeclarationSectionThree
    {
        /// <summary>
        /// 报表首
        /// </summary>
        public sbbhead sbbhead { get; set; }

        /// <summary>
        /// Null until assigned, like the rows of the other sections.
        /// </summary>
        public List<DeclarationSectionThreeRow> Rows { get; set; }

    }

    /// <summary>
    /// Balance row for one deductible item. All amounts are unparsed strings, so nothing ties the
    /// closing balance to the opening and current figures.
    /// </summary>
    public class DeclarationSectionThreeRow
    {
        public string RowCode { get; set; }
        public string ItemName { get; set; }
        public string OpeningBalance { get; set; }
        public string ClosingBalance { get; set; }
        public string ExemptSales { get; set; }
        public string CurrentPaidAmount { get; set; }
        public string CurrentDeductedAmount { get; set; }
        public string CurrentOccurredAmount { get; set; }
    }
}
