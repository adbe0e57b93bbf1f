/*
 * Holds TaxpayerRow rows that Newtonsoft.Json binds to one fixed JSON key, and leaves the list
 * null when that key is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
	public class TaxpayerGrid
	{
		[JsonProperty("sfglfwsxqd_fxtxGridlb")]
		public List<TaxpayerRow> TaxpayerRows { get; set; }

		public TaxpayerGrid()
		{
		}
	}
}
