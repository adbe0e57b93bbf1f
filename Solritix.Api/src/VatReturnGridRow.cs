/*
 * Holds one row of a VAT return grid as a flat set of string properties that Newtonsoft.Json reads
 * from and writes to JSON objects, each property bound by its JsonProperty attribute to a fixed
 * key. No member holds logic, so codes, amounts, rates, dates and flags all stay as text. Any
 * parsing or arithmetic is left to the code that uses the row.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
    /// <summary>
    /// Newtonsoft.Json can build this class through its implicit public parameterless constructor
    /// and settable properties. A key absent from the input leaves its property null, and with
    /// default settings a null property is written back out as a JSON null.
    /// </summary>
    public class VatReturnGridRow
    {
        /// <summary>
        /// The string in each attribute, not the C# name, is the wire key. Renaming a property
        /// leaves the JSON unchanged, while editing the attribute text changes which key is read
        /// and written.
        /// </summary>
        [JsonProperty("zsxmDm")]
        public string TaxItemCode { get; set; }

        [JsonProperty("zspmDm")]
        public string TaxCategoryCode { get; set; }

        [JsonProperty("zszmDm")]
        public string TaxSubitemCode { get; set; }

        [JsonProperty("hyDm")]
        public string IndustryCode { get; set; }

        [JsonProperty("nsqxDm")]
        public string TaxPeriodCode { get; set; }

        [JsonProperty("zsdlfsDm")]
        public string TaxAgencyMethodCode { get; set; }

        [JsonProperty("jkqxDm")]
        public string PaymentTermCode { get; set; }

        [JsonProperty("sbqxDm")]
        public string DeclarationPeriodCode { get; set; }

        [JsonProperty("jkqx")]
        public string PaymentTerm { get; set; }

        [JsonProperty("ssyhlxDm")]
        public string TaxPreferenceTypeCode { get; set; }

        /// <summary>
        /// Amounts are strings, so a value such as 1200.50 is kept as text and must be parsed, with
        /// a chosen culture, before any sum or comparison.
        /// </summary>
        [JsonProperty("yjze")]
        public string TotalDueAmount { get; set; }

        /// <summary>
        /// Period bounds are not parsed as dates, so their format is whatever the JSON source sends
        /// and nothing here checks that start precedes end.
        /// </summary>
        [JsonProperty("skssqq")]
        public string TaxPeriodStart { get; set; }

        [JsonProperty("skssqz")]
        public string TaxPeriodEnd { get; set; }

        [JsonProperty("djzclxDm")]
        public string RegistrationTypeCode { get; set; }

        [JsonProperty("dwlsgxDm")]
        public string AffiliationCode { get; set; }

        [JsonProperty("zsfsDm")]
        public string TaxCollectionModeCode { get; set; }

        [JsonProperty("xssr")]
        public string SalesRevenue { get; set; }

        [JsonProperty("jsyj")]
        public string TaxBasis { get; set; }

        [JsonProperty("sbqx")]
        public string DeclarationPeriod { get; set; }

        /// <summary>
        /// The keys sl, zsl and, further down, sl1 fill three separate rate properties, and this
        /// class never copies one into another.
        /// </summary>
        [JsonProperty("sl")]
        public string TaxRate { get; set; }

        [JsonProperty("zsl")]
        public string LevyRate { get; set; }

        [JsonProperty("se")]
        public string TaxAmount { get; set; }

        [JsonProperty("ssglyDm")]
        public string TaxAdministratorCode { get; set; }

        [JsonProperty("skssswjgDm")]
        public string TaxAuthorityCode { get; set; }

        [JsonProperty("zgswskfjDm")]
        public string SupervisingTaxOfficeCode { get; set; }

        [JsonProperty("swjgDm")]
        public string TaxOfficeCode { get; set; }

        /// <summary>
        /// TaxPayableFirst and TaxPayable bind to keys yjse1 and yjse, which differ only by the
        /// trailing digit, so mappings must keep them apart.
        /// </summary>
        [JsonProperty("yjse1")]
        public string TaxPayableFirst { get; set; }

        [JsonProperty("jmse")]
        public string TaxReductionAmount { get; set; }

        [JsonProperty("yjse")]
        public string TaxPayable { get; set; }

        [JsonProperty("ynse")]
        public string NetTaxPayable { get; set; }

        [JsonProperty("hdynsjye")]
        public string ReportedTaxBalance { get; set; }

        [JsonProperty("hztykcjye")]
        public string PooledDeductibleBalance { get; set; }

        [JsonProperty("sybh")]
        public string LineNumber { get; set; }

        [JsonProperty("kjdjxh")]
        public string AccountingRecordNumber { get; set; }

        [JsonProperty("rdzsuuid")]
        public string CertificateUuid { get; set; }

        [JsonProperty("rdpzuuid")]
        public string VoucherUuid { get; set; }

        /// <summary>
        /// Flags are strings rather than bools, so any check must compare against the exact text
        /// the source uses.
        /// </summary>
        [JsonProperty("zfsbz")]
        public string VoidFlag { get; set; }

        [JsonProperty("yslwqzd")]
        public string TaxableServicesAmount { get; set; }

        [JsonProperty("xshwqzd")]
        public string TaxableGoodsAmount { get; set; }

        [JsonProperty("jdxzDm")]
        public string EconomicNatureCode { get; set; }

        [JsonProperty("hdbl")]
        public string AssessedRatio { get; set; }

        [JsonProperty("hdse")]
        public string AssessedAmount { get; set; }

        [JsonProperty("zhjzl")]
        public string ComprehensiveLevyType { get; set; }

        [JsonProperty("sl1")]
        public string TaxRateAlternate { get; set; }

        [JsonProperty("wdqzdbz")]
        public string PendingEntryFlag { get; set; }

        [JsonProperty("jsbz1")]
        public string TaxCalculationFlag { get; set; }

        [JsonProperty("yssdl")]
        public string ReceivableAmount { get; set; }

        [JsonProperty("ysbje")]
        public string DeclaredAmount { get; set; }

        [JsonProperty("kce")]
        public string DeductibleAmount { get; set; }

        [JsonProperty("sfysb")]
        public string IsDeclaredFlag { get; set; }

        [JsonProperty("lsbbz")]
        public string HistoricalFlag { get; set; }

        [JsonProperty("rdyxqq")]
        public string RecognitionValidFrom { get; set; }

        [JsonProperty("rdyxqz")]
        public string RecognitionValidTo { get; set; }

        [JsonProperty("dfpskje")]
        public string InvoiceCollectedAmount { get; set; }

        /// <summary>
        /// Identifiers such as this one and the uuid properties are kept as strings, so no numeric
        /// conversion alters them here.
        /// </summary>
        [JsonProperty("djxh")]
        public string RegistrationNumber { get; set; }

        [JsonProperty("yzpzzlDm")]
        public string OriginalVoucherTypeCode { get; set; }

        [JsonProperty("jzjtskbz")]
        public string CentralizedPaymentFlag { get; set; }

        [JsonProperty("zcdsyyjskje")]
        public string ExcessTaxableAmount { get; set; }

        [JsonProperty("zzsldtse")]
        public string VatLevyDeductedAmount { get; set; }

        [JsonProperty("wzsyhdjsyj")]
        public string UnassignedPreferentialBase { get; set; }

        [JsonProperty("qzd")]
        public string ExemptionThreshold { get; set; }

        [JsonProperty("wzsyjsyj")]
        public string NonPreferentialTaxBase { get; set; }

        /// <summary>
        /// Under default settings, a JSON key that matches none of these attributes is ignored on
        /// deserialization rather than raising an error.
        /// </summary>
        [JsonProperty("wzsyhdse")]
        public string UnassignedPreferentialTaxAmount { get; set; }
    }
}
