using System.Collections.Generic;

namespace Solritix.Api
{
	public class BranchInfoGrid2
	{
		/// <summary>
		/// The list starts null, not empty; assign one before adding rows.
		/// </summary>
		public List<BranchInfoRow> BranchInfoRows
		{
			get;
			set;
		}
	}
}
