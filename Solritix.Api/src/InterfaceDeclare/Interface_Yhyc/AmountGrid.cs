/*
 * Holds AmountEntry rows bound to one fixed JSON key; the list stays null when the key is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
	public class AmountGrid
	{
		[JsonProperty("sfglfwsxqd_tzfxxGridlb")]
		public List<AmountEntry> AmountRows { get; set; }

		public AmountGrid()
		{
		}
	}
}
