/*
 * Holds one row of tax-return grid data as a flat set of public string auto-properties with no
 * methods or logic. Amounts, rates, dates, codes and flags are all kept as plain text, so parsing
 * and checking fall to the code that fills or reads a row.
 */
using Newtonsoft.Json;
using System.Web;
namespace Solritix.Api
{
    /// <summary>
    /// Nothing sets a starting value, so every property of a new instance is null until assigned,
    /// and the class never changes a value itself.
    /// </summary>
    public class TaxReturnGridRow
    {
        public string LevyItemCode { get; set; }

        public string LevyCategoryCode { get; set; }

        public string LevySubitemCode { get; set; }

        public string IndustryCode { get; set; }

        public string TaxPeriodCode { get; set; }

        public string CollectionAgencyMethodCode { get; set; }

        public string PaymentDeadlineCode { get; set; }

        public string FilingDeadlineCode { get; set; }

        public string PaymentDeadline { get; set; }

        public string BusinessTypeCode { get; set; }

        /// <summary>
        /// Money values such as this are strings, so a figure like "1200.50" is kept exactly as
        /// given; adding amounts needs a parse that handles null and empty text.
        /// </summary>
        public string PayableTotal { get; set; }

        /// <summary>
        /// Period bounds are free text with no format enforced, so nothing here stops a start value
        /// that is later than its end value.
        /// </summary>
        public string TaxPeriodStart { get; set; }

        public string TaxPeriodEnd { get; set; }

        public string RegistrationTypeCode { get; set; }


        public string AffiliationCode { get; set; }

        public string CollectionMethodCode { get; set; }

        public string SalesRevenue { get; set; }

        public string TaxBase { get; set; }

        public string FilingDeadline { get; set; }

        /// <summary>
        /// No range is checked, so any text, including null or an empty string, is accepted as a
        /// rate.
        /// </summary>
        public string TaxRate { get; set; }

        public string CollectionRate { get; set; }

        public string TaxAmount { get; set; }

        /// <summary>
        /// Like its neighbours, this is an untyped string with no default.
        /// </summary>
        public string ssglyDm { get; set; }

        public string TaxAuthorityCode { get; set; }

        public string SupervisingOfficeCode { get; set; }

        public string TaxOfficeCode { get; set; }

        public string PayableTaxFirst { get; set; }

        public string ReliefAmount { get; set; }

        public string PayableTax { get; set; }

        public string TaxDue { get; set; }

        public string DeemedTaxableIncome { get; set; }

        public string SummaryDeductionBalance { get; set; }

        public string ReferenceNumber { get; set; }


        public string AccountingRegistrationNo { get; set; }


        public string CertificateUuid { get; set; }


        public string VoucherUuid { get; set; }

        public string SupplementaryFlag { get; set; }

        public string TaxableLaborAmount { get; set; }

        public string SalesGoodsAmount { get; set; }

        public string ReliefNatureCode { get; set; }

        public string DeemedRatio { get; set; }

        public string DeemedTax { get; set; }

        public string CompositeRate { get; set; }

        public string TaxRateSecondary { get; set; }

        /// <summary>
        /// Flags are strings rather than bool, so callers decide which values count as set.
        /// </summary>
        public string BelowThresholdFlag { get; set; }

        public string ReductionFlag { get; set; }

        public string TaxableIncomeRate { get; set; }

        public string TaxableAmount { get; set; }

        public string Deduction { get; set; }

        public string IsAlreadyFiled { get; set; }


        public string LegacyFlag { get; set; }

        public string CertificateValidFrom { get; set; }

        public string CertificateValidTo { get; set; }

        public string IssuedInvoiceAmount { get; set; }


        public string RegistrationNumber { get; set; }



        public string VoucherTypeCode { get; set; }

        public string CollectiveTaxFlag { get; set; }

        public string DeferredTaxableAmount { get; set; }

        public string VatExemptTax { get; set; }

        /// <summary>
        /// This is the last field of the row; adding a field means adding another string property
        /// here.
        /// </summary>
        public string CurrentPeriodExemptTax { get; set; }
    }


}
