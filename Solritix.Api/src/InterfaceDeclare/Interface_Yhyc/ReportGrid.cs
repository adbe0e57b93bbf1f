/*
 * Holds ReportRow rows bound to one fixed JSON key; the list stays null when the key is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
	public class ReportGrid
	{
		[JsonProperty("sfglfwsxqd_bqnrGridlb")]
		public List<ReportRow> ReportRows { get; set; }

		public ReportGrid()
		{
		}
	}
}
