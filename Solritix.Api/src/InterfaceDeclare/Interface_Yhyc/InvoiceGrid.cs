/*
 * Holds InvoiceItem rows bound to one fixed JSON key; the list stays null when the key is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
	public class InvoiceGrid
	{
		[JsonProperty("sfglfwsxqd_fpsyGridlb")]
		public List<InvoiceItem> Rows { get; set; }

		public InvoiceGrid()
		{
		}
	}
}
