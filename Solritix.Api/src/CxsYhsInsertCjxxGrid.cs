/*
 * Wraps a list of CxsYhsinsertCjxxGridlb rows under the key insertCjxxGridlb, matched by the
 * property name.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
	public class CxsYhsInsertCjxxGrid
	{
		public List<CxsYhsinsertCjxxGridlb> insertCjxxGridlb { get; set; }
	}
}
