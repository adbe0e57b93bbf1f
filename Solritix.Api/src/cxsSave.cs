/*
 * Data shapes read and written with Newtonsoft.Json: a tax item entry holding a list of rows keyed
 * by syuuid and sybzDm1, and an acceptance receipt whose English property names map to the short
 * JSON keys given in JsonProperty.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Solritix.Api
{
    public class CxssbxxGridlb
    {
        [JsonProperty("zsxmDm")]
        public string zsxmDm { get; set; }

        /// <summary>
        /// Has no JsonProperty, so the property name itself is the JSON key.
        /// </summary>
        public List<cxsSavesymxGridlb> symxGrid { get; set; }
    }

    public class cxsSavesymxGridlb
    {
        [JsonProperty("syuuid")]
        public string syuuid { get; set; }

        [JsonProperty("sybzDm1")]
        public string sybzDm1 { get; set; }
    }

    /// <summary>
    /// Renaming a property here keeps the JSON key, which is fixed by the attribute.
    /// </summary>
    public class AcceptanceReceipt
    {
        [JsonProperty("jbr")]
        public string Handler { get; set; }

        [JsonProperty("slr")]
        public string Acceptor { get; set; }

        [JsonProperty("jbrsfzjhm")]
        public string HandlerIdNumber { get; set; }

        [JsonProperty("slswjg")]
        public string AcceptingTaxOffice { get; set; }

        [JsonProperty("dljgqz")]
        public string AgencySeal { get; set; }

        [JsonProperty("slrq")]
        public string AcceptDate { get; set; }

        [JsonProperty("dljgtyshxydm")]
        public string AgencyCreditCode { get; set; }
    }
}
