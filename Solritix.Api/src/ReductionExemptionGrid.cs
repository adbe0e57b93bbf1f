/*
 * Mirrors the exempt-income row's seven string fields in a separate type.
 */
namespace Solritix.Api;

public class ReductionExemptionGrid
{
	public string ExtraNumberSeq { get; set; }

	public string TaxMatter { get; set; }

	public string MainBusinessIncomeRatio { get; set; }

	/// <summary>
	/// Amount is text; no numeric check happens here.
	/// </summary>
	public string PreferentialReliefAmount { get; set; }

	public string AmountCalcType { get; set; }

	public string ReliefTypeCode { get; set; }

	public string ExtraNumberKey { get; set; }
}
