/*
 * Holds one grid row as a flat set of text values with no behaviour of its own: every member is a
 * public string auto-property with no initializer, validation or conversion.
 */
namespace Solritix.Api;

/// <summary>
/// Each property starts as null until assigned, and its setter accepts any string, including an
/// empty one. Nothing here links one property to another, so totals or remainders are not
/// recomputed when their inputs change.
/// </summary>
public class VatSummaryGridRow
{
	/// <summary>
	/// ReportType and ColumnName are plain text like the rest; neither is compared with any fixed
	/// set of values.
	/// </summary>
	public string ReportType
	{
		get;
		set;
	}

	public string ColumnName
	{
		get;
		set;
	}

	public string ApplyTimeLimit
	{
		get;
		set;
	}

	public string ReturnedGoods
	{
		get;
		set;
	}

	public string ReturnedLoad
	{
		get;
		set;
	}

	/// <summary>
	/// Quantities, weights and amounts are stored as strings, so callers must parse them before
	/// doing arithmetic; compared as text, "10" sorts before "9".
	/// </summary>
	public string SupplyNetWeight
	{
		get;
		set;
	}

	public string InspectionDuration
	{
		get;
		set;
	}

	public string InspectionNetWeight
	{
		get;
		set;
	}

	public string DestinationStockQuantity
	{
		get;
		set;
	}

	public string SalesQuantity
	{
		get;
		set;
	}

	public string SalesGoodsQuantity
	{
		get;
		set;
	}

	public string SalesLoadQuantity
	{
		get;
		set;
	}

	public string ReceivedQuantity
	{
		get;
		set;
	}

	public string AcceptedQuantity
	{
		get;
		set;
	}

	public string PriorPeriodLoadQuantity
	{
		get;
		set;
	}

	public string AcceptedRemainder
	{
		get;
		set;
	}

	public string DestinationUsageQuantity
	{
		get;
		set;
	}

	public string SupplyNetDeductionAmount
	{
		get;
		set;
	}

	public string DeductionLoad
	{
		get;
		set;
	}

	public string ReportedDeduction
	{
		get;
		set;
	}

	public string UsedQuantity
	{
		get;
		set;
	}

	public string PeriodLoadQuantity
	{
		get;
		set;
	}

	public string InspectionUsedQuantity
	{
		get;
		set;
	}

	public string InspectionNetDeductionAmount
	{
		get;
		set;
	}

	public string UsedAmount
	{
		get;
		set;
	}

	public string UsedLoad
	{
		get;
		set;
	}

	public string StartPeriodQuantity
	{
		get;
		set;
	}

	public string OutboundInspectionQuantity
	{
		get;
		set;
	}

	public string CurrentPeriodAmount
	{
		get;
		set;
	}

	public string SpecialPeriodAmount
	{
		get;
		set;
	}

	public string OutboundInspectionAmount
	{
		get;
		set;
	}

	public string CurrentYearAppliedUsage
	{
		get;
		set;
	}

	public string CurrentYearRemainder
	{
		get;
		set;
	}

	public string EndPeriodQuantity
	{
		get;
		set;
	}

	public string EndPeriodRemainder
	{
		get;
		set;
	}

	public string CurrentPeriodReturnAmount
	{
		get;
		set;
	}

	public string TransferredQuantity
	{
		get;
		set;
	}

	public string StartPeriodCostAmount
	{
		get;
		set;
	}

	public string CurrentInboundCostAmount
	{
		get;
		set;
	}

	public string EndPeriodCostAmount
	{
		get;
		set;
	}

	/// <summary>
	/// Applicant, ConfirmerName and Handler are unchecked free text, like the numeric-looking
	/// properties.
	/// </summary>
	public string Applicant
	{
		get;
		set;
	}

	public string ConfirmerName
	{
		get;
		set;
	}

	public string Handler
	{
		get;
		set;
	}

	public string CurrentReturnDeliveryCount
	{
		get;
		set;
	}

	public string CurrentReturnInspectionFee
	{
		get;
		set;
	}

	/// <summary>
	/// This value is independent of CurrentReturnInspectionFee and CurrentReturnDeliveryCount; no
	/// per-unit figure is derived from them here.
	/// </summary>
	public string CurrentReturnUnitInspectionFee
	{
		get;
		set;
	}
}
