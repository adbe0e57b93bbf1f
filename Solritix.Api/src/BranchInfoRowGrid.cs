/*
 * Wraps a list of branch rows; the list stays null until assigned.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
	public class BranchInfoRowGrid
	{
		public List<BranchInfoRow> BranchInfoRows
		{
			get;
			set;
		}
	}
}
