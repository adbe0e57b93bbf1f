/*
 * One exempt-income row; all fields are unvalidated strings.
 */
namespace Solritix.Api;

public class ExemptIncomeGrid
{
	public string ExtraNumberSeq { get; set; }

	public string TaxMatter { get; set; }

	/// <summary>
	/// Ratio is kept as text, so no numeric range is enforced here.
	/// </summary>
	public string MainBusinessIncomeRatio { get; set; }

	public string PreferentialReliefAmount { get; set; }

	public string AmountCalcType { get; set; }

	public string ReliefTypeCode { get; set; }

	public string ExtraNumberKey { get; set; }
}
