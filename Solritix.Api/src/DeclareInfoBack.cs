/*
 * Holds the deserialized declaration response: a return code and message plus the declared-item
 * grid, mapped from the JSON keys ysbxxGrid and ysbxxGridlb through Newtonsoft.Json attributes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api
{
    /// <summary>
    /// 申报数据返回集合
    /// </summary>
    public class DeclareInfoBack
    {
        public string rtnCode { get; set; }
        public string msg { get; set; }
        [JsonProperty("ysbxxGrid")]
        public DeclaredItemGrid DeclaredItems { get; set; }
        public zlbsGrid zlbsGrid { get; set; }
    }
    /// <summary>
    /// 申报细
    /// </summary>
    public class DeclaredItemGrid
    {
        [JsonProperty("ysbxxGridlb")]
        public List<DeclaredTaxRecord> Items { get; set; }
    }
}
