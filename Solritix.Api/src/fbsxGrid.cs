/*
 * Wraps a list of ItemRow entries, each holding a code, name and amount as strings.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
	public class fbsxGrid
	{
		public List<ItemRow> Rows { get; set; }
	}
}
namespace Solritix.Api
{
	public class ItemRow
	{
		public string ItemCode { get; set; }

		public string ItemName { get; set; }

		public string ItemAmount { get; set; }
	}
}
