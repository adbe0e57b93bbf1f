/*
 * Carries one VAT return's values as a flat record of string properties. It has no methods, so any
 * parsing, checking or calculation happens in the code that fills or reads it.
 */
namespace Solritix.Api;

/// <summary>
/// Every property is a public auto-property of type string with no initializer, so an unset value
/// is null rather than empty, and readers must handle null.
/// </summary>
public class VatReturnRecord
{
	/// <summary>
	/// Flags are strings too, so nothing here limits them to a fixed set of values; any text,
	/// including null, is accepted.
	/// </summary>
	public string SmallTaxpayerFlag { get; set; }

	public string OverdueDeclarationFlag { get; set; }

	public string OverdueDeclarationMessage { get; set; }

	/// <summary>
	/// Amounts such as tax bases and sales are stored as text, so sums or comparisons need an
	/// explicit parse first, and a value that cannot be parsed is kept as it was given.
	/// </summary>
	public string VatTaxBase { get; set; }

	public string VatServiceTaxBase { get; set; }

	public string TaxableGoodsFlag { get; set; }

	public string TaxableServiceFlag { get; set; }

	public string TaxableGoodsInvoiceDeductibleSales { get; set; }

	public string TaxableServiceInvoiceDeductibleSales { get; set; }

	public string TaxableServiceInvoiceDeductibleSalesSecondary { get; set; }

	public string CurrentPeriodAdjustmentFlag { get; set; }

	public string CurrentPeriodGoodsOffsetSales { get; set; }

	public string CurrentPeriodServiceOffsetSales { get; set; }

	public string CurrentPeriodGoodsOffsetTax { get; set; }

	public string CurrentPeriodServiceOffsetTax { get; set; }

	public string TaxWithholdingFlag { get; set; }

	public string PaymentMethodCode { get; set; }

	public string PayableTaxAmount { get; set; }

	/// <summary>
	/// The lowercase name differs in style from its neighbours, so any code that matches properties
	/// by name must use it exactly as written.
	/// </summary>
	public string desl1 { get; set; }

	public string NonCurrentPeriodFlag { get; set; }

	public string OffsetAdjustmentSales { get; set; }

	public string TaxableServiceExemptSales { get; set; }

	public string TaxableGoodsExemptSales { get; set; }

	public string TaxReliefBalance { get; set; }

	public string TaxReliefBalanceAdjusted { get; set; }

	public string EndPeriodVatPayable { get; set; }

	public string EndPeriodTaxCollection { get; set; }

	public string EndPeriodTaxWithheld { get; set; }

	public string EndPeriodExportTax { get; set; }

	public string EndPeriodUnpaidTax { get; set; }

	/// <summary>
	/// Names and phone numbers are plain strings with no format check, so a phone number keeps
	/// whatever characters it was given.
	/// </summary>
	public string HandlerName { get; set; }

	public string FinanceHeadName { get; set; }

	public string LegalRepresentativeName { get; set; }

	public string HandlerPhone { get; set; }

	public string AgentName { get; set; }

	public string OperatorName { get; set; }

	public string OperatorPhone { get; set; }

	public string OverdueVatTaxpayerFlag { get; set; }

	public string SubmissionMessage { get; set; }

	public string GeneralInvoiceAmount { get; set; }

	/// <summary>
	/// A quantity is also held as a string, so it can carry non-numeric text.
	/// </summary>
	public string UnbilledInvoiceQuantity { get; set; }

	public string ReviewRequestFlag { get; set; }

	/// <summary>
	/// The rate is text as well, and this class does not fix whether it is written as a fraction or
	/// a percentage.
	/// </summary>
	public string ProvisionalRate { get; set; }

	public string ProvisionalRateScope { get; set; }

	public string ApprovedSalesAmount { get; set; }

	public string ApprovedServiceSalesAmount { get; set; }

	public string SpecialInvoiceAmount { get; set; }

	public string OrdinaryInvoiceAmount { get; set; }
}
