/*
 * Maps one record's JSON keys onto longer property names through JsonProperty attributes, so
 * Json.NET reads and writes the short keys while code uses the names. All fields are strings, and
 * a key missing from the JSON leaves its property null.
 */
using System.Windows.Forms;
using System.Web;
using HtmlAgilityPack;
using Newtonsoft.Json;
using System.Reflection.Emit;

namespace Solritix.Api
{
    public class cxsyhsdeleteCjxxGridlb
    {
        [JsonProperty("uuid")]
        public string RecordId { get; set; } //标识
        /// <summary>
        /// Start and end are plain strings, and nothing here checks their order or date format.
        /// </summary>
        [JsonProperty("skssqq")]
        public string TaxPeriodStart { get; set; }
        [JsonProperty("skssqz")]
        public string TaxPeriodEnd { get; set; }
        [JsonProperty("ysbbz")]
        public string DeclarationFlag { get; set; }
        /// <summary>
        /// The key must match exactly, including its trailing 1, as zfbz1 and zfrq1 also do.
        /// </summary>
        [JsonProperty("sbsxDm1")]
        public string DeclarationItemCode { get; set; }
        [JsonProperty("yzpzzlDm")]
        public string VoucherTypeCode { get; set; }
        [JsonProperty("hyDm")]
        public string IndustryCode { get; set; }
        [JsonProperty("xzqhszDm")]
        public string RegionCode { get; set; }
        [JsonProperty("jdxzDm")]
        public string EconomicNatureCode { get; set; }
        [JsonProperty("zgswskfjDm")]
        public string TaxAuthorityCode { get; set; }
        [JsonProperty("djxh")]
        public string RegistrationSerial { get; set; }
        [JsonProperty("zfbz1")]
        public string VoidFlag { get; set; }
        /// <summary>
        /// Dates pass through in whatever text form the JSON carried.
        /// </summary>
        [JsonProperty("zfrq1")]
        public string VoidDate { get; set; }
        [JsonProperty("zfrDm")]
        public string VoiderCode { get; set; }
        [JsonProperty("lrrDm")]
        public string EntryPersonCode { get; set; }
        [JsonProperty("lrrq")]
        public string EntryDate { get; set; }
        [JsonProperty("xgrDm")]
        public string ModifierCode { get; set; }
        [JsonProperty("xgrq")]
        public string ModifyDate { get; set; }
    }
}
