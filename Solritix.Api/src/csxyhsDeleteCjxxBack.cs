/*
 * Maps the JSON key flag onto DeleteFlag, kept as a raw string.
 */
using Newtonsoft.Json;


namespace Solritix.Api
{
    public class csxyhsDeleteCjxxBack
    {
        [JsonProperty("flag")]
        public string DeleteFlag { get; set; }
    }
}
