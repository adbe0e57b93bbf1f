/*
 * Wraps a list of TaxReliefRow entries; Rows stays null until assigned.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
	public class sdjmGrid
	{
		public List<TaxReliefRow> Rows { get; set; }
	}
}
