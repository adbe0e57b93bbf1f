/*
 * Wraps a list of mssrGridlb entries of seven string fields each; the list property shares its
 * element type's name and stays null until set.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
	public class mssrGrid
	{
		public List<mssrGridlb> mssrGridlb { get; set; }
	}
}
namespace Solritix.Api
{
	public class mssrGridlb
	{
		public string EntryCode { get; set; }

		public string EntryName { get; set; }

		public string EntryType { get; set; }

		public string EntryKind { get; set; }

		public string EntryGroup { get; set; }

		public string EntryReliefCode { get; set; }

		public string EntryNote { get; set; }
	}
}
