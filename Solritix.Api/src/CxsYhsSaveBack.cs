/*
 * Bundles two grid objects and a DeclarationRecord header into one JSON-bound object; the header
 * is read from the key yhscjBtxx.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
	public class CxsYhsSaveBack
	{
		public CxsYhsinsertCjkblxxGrid insertCjkblxxGrid { get; set; }

		public CxsYhsInsertCjxxGrid insertCjxxGrid { get; set; }

		[JsonProperty("yhscjBtxx")]
		public DeclarationRecord HeaderInfo { get; set; }
	}
}
