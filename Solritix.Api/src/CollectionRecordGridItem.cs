/*
 * Holds one grid row for Newtonsoft.Json, mapping short JSON keys to named properties. Every
 * value, including amounts and dates, stays a string and is never parsed.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
    public class CollectionRecordGridItem
    {
        [JsonProperty("dfslrmc")]
        public string WithholdingAgentName { get; set; }
        [JsonProperty("dfslrnsrsbh")]
        public string WithholdingTaxpayerId { get; set; }
        [JsonProperty("dfslrsjje")]
        public string WithholdingDeclaredAmount { get; set; }
        /// <summary>
        /// Amounts are strings, so no rounding or number checks happen here.
        /// </summary>
        [JsonProperty("sjjsje")]
        public string TaxableAmount { get; set; }
        [JsonProperty("sjjsrq")]
        public string TaxableDate { get; set; }
        [JsonProperty("syuuid")]
        public string ParentUuid { get; set; }
        /// <summary>
        /// This property has no JsonProperty, so Json.NET uses the name timebz itself as the key,
        /// matched without regard to case when reading.
        /// </summary>
        public string timebz { get; set; }
        [JsonProperty("uuid")]
        public string RecordUuid { get; set; }
        [JsonProperty("zbuuid")]
        public string MainUuid { get; set; }
    }
}
