/*
 * Newtonsoft.Json binds the yjxxGridlb array to a list of PrepaymentRow objects.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Solritix.Api
{
	public class PrepaymentGrid
	{
		[JsonProperty("yjxxGridlb")]
		public List<PrepaymentRow> PrepaymentRows { get; set; }
	}
}
