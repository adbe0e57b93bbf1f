/*
 * Holds acceptance details of a filing as plain settable strings with no validation or logic, so
 * any property may be null.
 */
namespace Solritix.Api
{
    public class AcceptanceInfoForm
    {
        public string IdCardFormNo { get; set; }

        public string DeclarantName { get; set; }

        public string FinanceOfficerName { get; set; }

        public string LegalRepName { get; set; }

        public string DeclarantPhone { get; set; }

        public string AgentName { get; set; }

        public string HandlerIdTypeCode { get; set; }

        public string HandlerIdNumber { get; set; }

        public string OperatorName { get; set; }

        /// <summary>
        /// Code and name are set separately, and nothing here keeps them consistent.
        /// </summary>
        public string AcceptingTaxOfficeCode { get; set; }

        public string AcceptingTaxOfficeName { get; set; }

        public string OperatorPhone { get; set; }

        public string AcceptorCode { get; set; }

        public string AcceptorName { get; set; }

        /// <summary>
        /// Kept as text; this class neither parses the date nor checks its format.
        /// </summary>
        public string AcceptDate { get; set; }
    }
}
