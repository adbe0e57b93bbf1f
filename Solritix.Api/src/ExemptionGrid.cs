/*
 * Newtonsoft.Json binds the jmxxGridlb array to a list of ExemptionRow objects.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Solritix.Api
{
	public class ExemptionGrid
	{
		[JsonProperty("jmxxGridlb")]
		public List<ExemptionRow> ExemptionRows { get; set; }
	}
}
