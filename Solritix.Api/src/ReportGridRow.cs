/*
 * Holds one tax report grid row as settable string properties, with no parsing, validation or
 * behaviour.
 */
namespace Solritix.Api
{
    public class ReportGridRow
    {
        public string VoucherNumber { get; set; }

        public string TaxPeriodStart { get; set; }

        public string TaxPeriodEnd { get; set; }

        /// <summary>
        /// Amounts stay strings, so any arithmetic needs the caller to parse them first.
        /// </summary>
        public string ReportedSales { get; set; }

        public string ReportedSalesAccumulated { get; set; }

        public string CurrentSales { get; set; }

        public string CurrentSalesAccumulated { get; set; }

        public string ItemType { get; set; }

        public string TaxAuthorityCode { get; set; }

        public string TaxOfficeCode { get; set; }

        public string VatType { get; set; }
    }
}
