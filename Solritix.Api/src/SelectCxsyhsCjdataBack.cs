/*
 * Describes a nested JSON reply: a top-level btxxGrid object whose btxxGridlb array holds records,
 * each read into a DeclarationRecordGridItem with string fields. Deserializing into
 * SelectCxsyhsCjdataBack follows that path, and callers reach the records through btxxGrid.Items.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api
{
    public class SelectCxsyhsCjdataBack
    {
        /// <summary>
        /// With no attribute here, Newtonsoft.Json matches this property by its own name, btxxGrid,
        /// and if the reply lacks that object the property stays null.
        /// </summary>
        public DeclarationRecordGrid btxxGrid { get; set; }
    }
    public class DeclarationRecordGrid
    {
        /// <summary>
        /// Items is null, not empty, when the btxxGridlb key is missing, so check it before
        /// iterating.
        /// </summary>
        [JsonProperty("btxxGridlb")]
        public List<DeclarationRecordGridItem> Items { get; set; }
    }
    /// <summary>
    /// Uses the same keys and property names as DeclarationRecord, but the two are separate types
    /// with no shared base.
    /// </summary>
    public class DeclarationRecordGridItem
    {
        [JsonProperty("uuid")]
        public string RecordUuid { get; set; }
        [JsonProperty("skssqq")]
        public string TaxPeriodStart { get; set; }
        [JsonProperty("skssqz")]
        public string TaxPeriodEnd { get; set; }
        [JsonProperty("ysbbz")]
        public string DeclarationFormCode { get; set; }
        [JsonProperty("sbsxDm1")]
        public string DeclarationItemCode { get; set; }
        [JsonProperty("yzpzzlDm")]
        public string VoucherTypeCode { get; set; }
        [JsonProperty("hyDm")]
        public string IndustryCode { get; set; }
        [JsonProperty("xzqhszDm")]
        public string RegionCode { get; set; }
        [JsonProperty("jdxzDm")]
        public string StreetCode { get; set; }
        [JsonProperty("zgswskfjDm")]
        public string TaxBureauCode { get; set; }
        [JsonProperty("djxh")]
        public string RegistrationNo { get; set; }
        [JsonProperty("zfbz1")]
        public string InvalidFlag { get; set; }
        [JsonProperty("zfrq1")]
        public string InvalidDate { get; set; }
        [JsonProperty("zfrDm")]
        public string InvalidPersonCode { get; set; }
        [JsonProperty("lrrDm")]
        public string EntryPersonCode { get; set; }
        [JsonProperty("lrrq")]
        public string EntryDate { get; set; }
        [JsonProperty("xgrDm")]
        public string ModifyPersonCode { get; set; }
        [JsonProperty("xgrq")]
        public string ModifyDate { get; set; }
    }
}
