/*
 * Binds a JSON reply with Newtonsoft.Json: a top-level return code and message, plus a grid object
 * that wraps a list of items. The JsonProperty attributes map the wire keys onto these property
 * names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Tax.Api.InterfaceDeclare.Interface_DeclareState.Dto
{
    public class DeclareStateResponse
    {
        public string rtnCode { get; set; }

        public string msg { get; set; }

        [JsonProperty("kkqkGrid")]
        public DeclareStateGrid Grid { get; set; }
    }

    public class DeclareStateGrid
    {
        [JsonProperty("kkqkGridGridlb")]
        public List<DeclareStateItem> Items { get; set; }
    }

    public class DeclareStateItem
    {
        [JsonProperty("yzpzxh")]
        public string ItemCode { get; set; }

        /// <summary>
        /// Amounts are kept as strings, so callers must parse them before doing arithmetic.
        /// </summary>
        [JsonProperty("yjkje")]
        public string Amount { get; set; }

        [JsonProperty("wjkje")]
        public string UnpaidAmount { get; set; }

        [JsonProperty("djje")]
        public string TaxAmount { get; set; }

        [JsonProperty("hxje")]
        public string RefundAmount { get; set; }
    }
}
