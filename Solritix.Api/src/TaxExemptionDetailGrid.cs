/*
 * Another seven-string row type, identical in shape to the exemption grids.
 */
namespace Solritix.Api;

public class TaxExemptionDetailGrid
{
	public string ExtraNumberSeq { get; set; }

	public string TaxMatter { get; set; }

	public string MainBusinessIncomeRatio { get; set; }

	public string PreferentialReliefAmount { get; set; }

	public string AmountCalcType { get; set; }

	/// <summary>
	/// Code is free text and is not restricted here.
	/// </summary>
	public string ReliefTypeCode { get; set; }

	public string ExtraNumberKey { get; set; }
}
