/*
 * Json.NET shapes for a declaration status reply: a return code and message, plus a grid whose
 * list holds one row per declaration with dates, amounts and flags kept as strings.
 */
using Solritix.Core.Model;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Tax.Api.InterfaceDeclare.Interface_DeclareState.Dto
{
    public class sbqkBack
    {
        /// <summary>
        /// rtnCode and sbqkGrid have no JsonProperty, so they bind by their own property names.
        /// </summary>
        public string rtnCode { get; set; }

        [JsonProperty("msg")]
        public string Message { get; set; }

        public sbqkGrid sbqkGrid { get; set; }
    }

    public class sbqkGrid
    {
        [JsonProperty("sbqkGridlb")]
        public List<DeclareStateGridRow> Rows { get; set; }
    }

    public class DeclareStateGridRow
    {
        [JsonProperty("pzxh")]
        public string ItemSequence { get; set; }

        [JsonProperty("yzpzzlDm")]
        public string TaxVoucherCode { get; set; }

        [JsonProperty("sbrq1")]
        public string DeclareDate { get; set; }

        /// <summary>
        /// ybtse stays a string, so callers must parse it before doing any arithmetic.
        /// </summary>
        [JsonProperty("ybtse")]
        public string PayableTax { get; set; }

        [JsonProperty("sbfsDm")]
        public string DeclareMethodCode { get; set; }

        [JsonProperty("zfbz1")]
        public string VoidFlag { get; set; }

        /// <summary>
        /// __所属时期起
        /// </summary>
        [JsonProperty("skssqq")]
        public string PeriodStart { get; set; }

        /// <summary>
        /// __所属时期止
        /// </summary>
        [JsonProperty("skssqz")]
        public string PeriodEnd { get; set; }
    }
}
