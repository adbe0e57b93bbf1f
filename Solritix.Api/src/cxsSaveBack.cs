/*
 * Nested response shape for a save: cxsSaveBack holds returnGrid, which lists one entry per tax
 * item, and each entry holds its own save return grid of rows with item number, tax amount, flag
 * and message, mapped by Newtonsoft.Json.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Solritix.Api
{
    public class cxsSaveBack
    {
        public cxsreturnGrid returnGrid { get; set; }
    }

    public class cxsreturnGrid
    {
        public List<cxsreturnGridlb> returnGridlb { get; set; }
    }

    public class cxsreturnGridlb
    {
        [JsonProperty("zsxmDm")]
        public string ReturnTaxItemCode { get; set; }

        public cxssavereturnGrid savereturnGrid { get; set; }

        [JsonProperty("cxstysbuuid")]
        public string DeclarationUuid { get; set; }
    }

    public class cxssavereturnGrid
    {
        public List<cxssavereturnGridlb> savereturnGridlb { get; set; }
    }

    public class cxssavereturnGridlb
    {
        [JsonProperty("pzxh")]
        public string ItemSequence { get; set; }

        [JsonProperty("ybtse")]
        public string TaxPayable { get; set; }

        /// <summary>
        /// Has no JsonProperty, so the key must be returnBz exactly as the property is spelled.
        /// </summary>
        public string returnBz { get; set; }

        [JsonProperty("mesg")]
        public string Message { get; set; }
    }

}
