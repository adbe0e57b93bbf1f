/*
 * Binds a JSON object's single grid key to a list of rows.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api
{
	public class AssessmentInfoGrid
	{
		[JsonProperty("hdxxGrid")]
		public List<GridRow> Rows { get; set; }
	}
}
