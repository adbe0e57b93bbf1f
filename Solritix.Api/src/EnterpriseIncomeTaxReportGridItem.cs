/*
 * Holds one row of enterprise income tax report data as a flat set of text properties, with no
 * logic or validation of its own.
 */
namespace Solritix.Api
{
    public class EnterpriseIncomeTaxReportGridItem
    {
        /// <summary>
        /// Every property starts as null until a caller assigns it.
        /// </summary>
        public string uuid { get; set; }
        public string RegistrationNo { get; set; }
        public string TaxItemCode { get; set; }
        public string TaxSubItemCode { get; set; }
        public string RegionCode { get; set; }
        /// <summary>
        /// Dates are kept as strings, so checking their format or order against ValidTo falls to
        /// the code that fills or reads them.
        /// </summary>
        public string ValidFrom { get; set; }
        public string ValidTo { get; set; }
        /// <summary>
        /// Flags are strings, not booleans, so this class does not limit their allowed values.
        /// </summary>
        public string SecondaryPayerFlag { get; set; }
        /// <summary>
        /// Ratios are text as well, and nothing here makes sure they parse as numbers or stay in
        /// any range.
        /// </summary>
        public string AllocationRatio { get; set; }
        public string HeadOfficeAllocationRatio { get; set; }
        public string TaxAuthorityCode { get; set; }
        public string DataReportFlag { get; set; }
        public string Remark { get; set; }
        public string EnteredByCode { get; set; }
        public string EnteredDate { get; set; }
        public string ModifiedByCode { get; set; }
        public string ModifiedDate { get; set; }
        public string DataSourceRegion { get; set; }
        public string ValidFlag { get; set; }
        public string DataTaxAuthorityCode { get; set; }
        public string CrossRegionSummaryFlag { get; set; }
        public string TaxAuthorityName { get; set; }
    }
}
