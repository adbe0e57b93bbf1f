/*
 * Middle JSON layer, whose one key maps to the CollectionInfoItem list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api
{
	public class CollectionInfoGrid
	{
		[JsonProperty("cjxxGridlb")]
		public List<CollectionInfoItem> CollectionInfoItems { get; set; }
	}
}
