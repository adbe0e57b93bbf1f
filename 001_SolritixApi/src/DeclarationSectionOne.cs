using System.Collections.Generic;

namespace Solritix.Api
{
    /// <summary>
    /// 增值税表2
    /// </summary>
    public class DeclarationSectionOne
    {
        /// <summary>
        /// 报表首
        /// </summary>
        public sbbhead sbbhead { get; set; }

        /// <summary>
        /// Rows is null until assigned. Nothing here enforces row order or unique RowCode values.
        /// </summary>
        public List<DeclarationSectionOneRow> Rows { get; set; }

    }

    /// <summary>
    /// One row of the sales breakdown. Amounts are strings, so the caller must parse and check any
    /// sum across columns, such as Sales against its parts.
    /// </summary>
    public class DeclarationSectionOneRow
    {
        public string RowCode { get; set; }
        public string ItemName { get; set; }
        public string InvoicedSpecialVatSales { get; set; }
        public string InvoicedSpecialVatOutputTax { get; set; }
        public string InvoicedOtherSales { get; set; }
        public string InvoicedOtherOutputTax { get; set; }
        public string UninvoicedSales { get; set; }
        public string UninvoicedOutputTax { get; set; }
        public string TaxFreeSales { get; set; }
        public string nsjctzXxynse { get; set; }
        public string Sales { get; set; }
        public string hjXxynse { get; set; }
        public string TotalWithTax { get; set; }
        public string DeductibleAmount  { get; set; }
        public string DeductionSales { get; set; }
        public string kchXxynse { get; set; }
    }

}
