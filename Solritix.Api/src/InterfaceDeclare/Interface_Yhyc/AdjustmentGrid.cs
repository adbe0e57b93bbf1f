/*
 * Holds the AdjustmentItem rows that Newtonsoft.Json binds to one fixed JSON key, and leaves the
 * list null when that key is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
	public class AdjustmentGrid
	{
		[JsonProperty("sfglfwsxqd_dzsxGridlb")]
		public List<AdjustmentItem> AdjustmentRows { get; set; }

		public AdjustmentGrid()
		{
		}
	}
}
