/*
 * Plain data holder whose single list starts null until assigned.
 */
using System.Collections.Generic;

namespace Solritix.Api;

public class BusinessReportForm
{
	public List<TaxItemGrid> FixedAssetDepreciationGrid { get; set; }
}
