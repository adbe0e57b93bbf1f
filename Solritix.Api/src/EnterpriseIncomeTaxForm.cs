/*
 * Holds the values of one enterprise income tax form as settable string properties and has no
 * logic of its own, so any parsing, checking or calculation happens in the code that fills or
 * reads it. Properties marked with TableRow carry a row number from 1 to 21 or from 40 to 44, and
 * the rest carry none. Every value is a string, including ratios, yes/no flags and counts, so
 * null, empty or non-numeric text is stored as given.
 */
namespace Solritix.Api;

public class EnterpriseIncomeTaxForm
{
	[TableRow(1)]
	public string RevenueCumulative { get; set; }

	[TableRow(2)]
	public string OperatingCostCumulative { get; set; }

	[TableRow(3)]
	public string ProfitTotalCumulative { get; set; }

	[TableRow(4)]
	public string SpecialBusinessTaxableIncomeCumulative { get; set; }

	[TableRow(5)]
	public string NonTaxableIncomeCumulative { get; set; }

	/// <summary>
	/// This property carries row 7 but is declared before the row-6 property, so anything ordering
	/// by the attribute sees a different order than the declaration.
	/// </summary>
	[TableRow(7)]
	public string AcceleratedDepreciationCumulative { get; set; }

	[TableRow(6)]
	public string ExemptIncomeCumulative { get; set; }

	[TableRow(8)]
	public string LossCarryforwardCumulative { get; set; }

	[TableRow(9)]
	public string ActualProfitCumulative { get; set; }

	[TableRow(10)]
	public string TaxRateCumulative { get; set; }

	[TableRow(11)]
	public string TaxPayableCumulative { get; set; }

	[TableRow(12)]
	public string ReliefTaxCumulative { get; set; }

	[TableRow(13)]
	public string ActualTaxPayableCumulative { get; set; }

	[TableRow(14)]
	public string SpecialPrepaidTaxCumulative { get; set; }

	[TableRow(15)]
	public string TaxDueOrRefundCumulative { get; set; }

	[TableRow(16)]
	public string HeadOfficeTaxDueCurrent { get; set; }

	/// <summary>
	/// This ratio has no row number and sits between rows 16 and 17, so code that reads by row
	/// number will not find it.
	/// </summary>
	public string HeadOfficeShareRatio { get; set; }

	[TableRow(17)]
	public string HeadOfficeShareTaxCurrent { get; set; }

	public string HeadOfficeFiscalShareRatio { get; set; }

	[TableRow(18)]
	public string FiscalAllocationTaxCurrent { get; set; }

	public string BranchShareRatio { get; set; }

	public string LocalDepartmentShareRatio { get; set; }

	[TableRow(19)]
	public string HeadOfficeLocalShareTaxCurrent { get; set; }

	[TableRow(20)]
	public string AllocationRatio { get; set; }

	[TableRow(21)]
	public string BranchAllocationTaxCurrent { get; set; }

	/// <summary>
	/// These flags are strings, not bool, so they can hold null or any text, and nothing here
	/// limits them to yes or no.
	/// </summary>
	public string IsSmallMicroEnterprise { get; set; }

	public string IsTechSmallEnterprise { get; set; }

	public string IsHighTechEnterprise { get; set; }

	public string IsPreferentialTreatment { get; set; }

	public string EndPeriodEmployees { get; set; }

	public string BeginPeriodEmployees { get; set; }

	public string BeginPeriodTotalAssets { get; set; }

	public string EndPeriodTotalAssets { get; set; }

	public string RestrictedIndustry { get; set; }

	/// <summary>
	/// Four numbered begin/end pairs of employee counts follow, then four of total assets, and none
	/// is checked against the unnumbered totals above.
	/// </summary>
	public string BeginPeriodEmployees1 { get; set; }

	public string EndPeriodEmployees1 { get; set; }

	public string BeginPeriodEmployees2 { get; set; }

	public string EndPeriodEmployees2 { get; set; }

	public string BeginPeriodEmployees3 { get; set; }

	public string EndPeriodEmployees3 { get; set; }

	public string BeginPeriodEmployees4 { get; set; }

	public string EndPeriodEmployees4 { get; set; }

	public string BeginPeriodTotalAssets1 { get; set; }

	public string EndPeriodTotalAssets1 { get; set; }

	public string BeginPeriodTotalAssets2 { get; set; }

	public string EndPeriodTotalAssets2 { get; set; }

	public string BeginPeriodTotalAssets3 { get; set; }

	public string EndPeriodTotalAssets3 { get; set; }

	public string BeginPeriodTotalAssets4 { get; set; }

	public string EndPeriodTotalAssets4 { get; set; }

	public string TaxPreferenceAmount { get; set; }

	public string SmallProfitReliefCumulative { get; set; }

	public string SummaryCode { get; set; }

	public string AnnualAverageEmployees { get; set; }

	public string AnnualAverageAssets { get; set; }

	/// <summary>
	/// Row numbers resume at 40 after 21, and no property here carries 22 to 39.
	/// </summary>
	[TableRow(40)]
	public string IncomeReliefCumulative { get; set; }

	[TableRow(41)]
	public string OverseasIncomeTaxCurrent { get; set; }

	[TableRow(42)]
	public string DomesticIncomeTaxCurrent { get; set; }

	public string ReliefType { get; set; }

	public string ReliefRate { get; set; }

	public string EthnicAutonomyReliefCurrent { get; set; }

	public string EthnicAutonomyReliefCumulative { get; set; }

	public string EthnicAutonomyReliefTotalCumulative { get; set; }

	[TableRow(43)]
	public string DomesticIncomeTaxActualCurrent { get; set; }

	[TableRow(44)]
	public string ActualDueOrRefundCurrent { get; set; }
}
