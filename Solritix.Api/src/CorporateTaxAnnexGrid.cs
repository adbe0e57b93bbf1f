/*
 * One annex row; every field, even the amount, stays unparsed text.
 */
namespace Solritix.Api;

public class CorporateTaxAnnexGrid
{
	public string ExtraNumberKey { get; set; }

	public string InfoFlag { get; set; }

	public string AmountLine { get; set; }
}
