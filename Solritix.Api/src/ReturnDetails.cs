/*
 * Carries the fields of a tax return as a plain property bag. Every value is a string, including
 * amounts, rates, dates and the attachment count. There is no parsing, validation or default, so
 * each property stays null until it is set. Any numeric or date meaning is left to the code that
 * reads or writes it.
 */
namespace Solritix.Api
{
    public class ReturnDetails
    {
        public string TaxAuthorityType
        {
            get;
            set;
        }

        public string TaxpayerTypeCode
        {
            get;
            set;
        }

        public string kdsAndkxqFlag
        {
            get;
            set;
        }

        public string ExemptionFlag
        {
            get;
            set;
        }

        /// <summary>
        /// This amount and the ones through AdjustedAmount are separate strings, and nothing here
        /// ties them together arithmetically, so callers must parse them before doing any sums.
        /// </summary>
        public string TaxableAmount
        {
            get;
            set;
        }

        public string TaxableIncome
        {
            get;
            set;
        }

        public string PaidAmount
        {
            get;
            set;
        }

        public string PrepaidAmount
        {
            get;
            set;
        }

        public string BalanceAmount
        {
            get;
            set;
        }

        public string RefundAmount
        {
            get;
            set;
        }

        public string AdjustedAmount
        {
            get;
            set;
        }

        public string ReportingPeriod
        {
            get;
            set;
        }

        /// <summary>
        /// Dates are held as text with no enforced format, so FilingDate and DueDate must be parsed
        /// before they can be compared.
        /// </summary>
        public string FilingDate
        {
            get;
            set;
        }

        public string DueDate
        {
            get;
            set;
        }

        public string TaxRate
        {
            get;
            set;
        }

        public string IndustryCode
        {
            get;
            set;
        }

        public string RegionCode
        {
            get;
            set;
        }

        public string DeclarantName
        {
            get;
            set;
        }

        public string DeclarantId
        {
            get;
            set;
        }

        public string AgentName
        {
            get;
            set;
        }

        public string AgentId
        {
            get;
            set;
        }

        public string Remark
        {
            get;
            set;
        }

        public string Status
        {
            get;
            set;
        }

        public string Version
        {
            get;
            set;
        }

        /// <summary>
        /// This count is held as a string, so an unset value is null rather than zero.
        /// </summary>
        public string AttachmentCount
        {
            get;
            set;
        }
    }
}
