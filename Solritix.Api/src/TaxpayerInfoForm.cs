/*
 * Filing and handler details, all held as strings.
 */
namespace Solritix.Api;

public class TaxpayerInfoForm
{
	/// <summary>
	/// Held as text, as is AcceptDate, so no date format is enforced.
	/// </summary>
	public string FillDate { get; set; }

	/// <summary>
	/// Flag is text rather than a bool.
	/// </summary>
	public string AgentFilingFlag { get; set; }

	public string AgentIntermediary { get; set; }

	public string Handler { get; set; }

	public string HandlerIdTypeCode { get; set; }

	public string HandlerIdNumber { get; set; }

	public string AcceptorName { get; set; }

	public string AcceptDate { get; set; }

	public string TaxAuthorityOffice { get; set; }

	public string AgentOrgCreditCode { get; set; }
}
