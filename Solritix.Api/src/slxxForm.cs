/*
 * Holds agent, applicant and acceptance details as unvalidated strings, so each value keeps
 * whatever text the caller supplies.
 */
namespace Solritix.Api
{
    public class slxxForm
    {
        public string AgentFlag { get; set; }

        public string AgentName { get; set; }

        public string AgentAddress { get; set; }

        public string AgentIdDocumentType { get; set; }

        public string AgentIdNumber { get; set; }

        public string Applicant { get; set; }

        public string Declarant { get; set; }

        public string AgencyQualification { get; set; }

        public string AgencyCreditCode { get; set; }

        /// <summary>
        /// Kept as text rather than a date type, so no date format is enforced.
        /// </summary>
        public string AcceptanceDate { get; set; }

        public string Acceptor { get; set; }

        public string AcceptingTaxOffice { get; set; }
    }
}
