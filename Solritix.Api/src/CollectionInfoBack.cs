/*
 * Outer JSON wrapper whose one key holds a CollectionInfoGrid.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
	public class CollectionInfoBack
	{
		[JsonProperty("cjxxGrid")]
		public CollectionInfoGrid CollectionGrid { get; set; }
	}
}
