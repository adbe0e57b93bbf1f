/*
 * Declares plain data classes that Newtonsoft.Json fills from invoice query replies, mapping short
 * JSON keys onto readable property names through JsonProperty. Two reply shapes appear:
 * InvoiceInfoBackDto nests a special grid and an agent grid, each holding a list of items, while
 * AgentInvoiceBackDto and ResultZK extend CommonRes so the status code and message sit beside
 * their data. Every leaf value is a string, so amounts and dates arrive unparsed and any
 * conversion is left to the caller.
 */
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Web;
using System.Net.Sockets;
using System.Windows.Forms;



namespace Solritix.Api
{
    #region 构造实体.  ======================================================================================
    public class InvoiceGridRow
    {
        /// <summary>
        /// Each name tells its key (Spe 专票/Gen 普票, Goods/Ser, rate); the key decides which
        /// reply field fills it, so reordering or renaming a property changes nothing on the wire,
        /// but editing a key string does.
        /// </summary>
        [JsonProperty("hwzp3")]
        public string SpeInvoiceGoods3 { get; set; }
        [JsonProperty("fwpp3")]
        public string GenInvoiceSer3 { get; set; }

        [JsonProperty("hwzp1")]
        public string SpeInvoiceGoods1 { get; set; }
        [JsonProperty("fwpp1")]
        public string GenInvoiceSer1 { get; set; }
        [JsonProperty("fwpp5")]
        public string GenInvoiceSer5 { get; set; }

        [JsonProperty("fwzp1")]
        public string SpeInvoiceSer1 { get; set; }
        [JsonProperty("hwpp3")]
        public string GenInvoiceGoods3 { get; set; }
        [JsonProperty("fwzp5")]
        public string SpeInvoiceSer5 { get; set; }
        [JsonProperty("hwpp1")]
        public string GenInvoiceGoods1 { get; set; }
        [JsonProperty("fwzp3")]
        public string SpeInvoiceSer3 { get; set; }
        [JsonProperty("hwpp0")]
        public string GenInvoiceGoods0 { get; set; }
        [JsonProperty("fwpp0")]
        public string GenInvoiceSer0 { get; set; }
        [JsonProperty("fwzp0")]
        public string SpeInvoiceSer0 { get; set; }
        [JsonProperty("hwzp0")]
        public string SpeInvoiceGoods0 { get; set; }
    }

    /// <summary>
    /// Properties with no JsonProperty attribute, such as rtnCode and msg, bind by their own name;
    /// Newtonsoft falls back to a case-insensitive name match when no exact match exists.
    /// </summary>
    public class InvoiceInfoBackDto
    {
        public string rtnCode { get; set; }
        /// <summary>
        /// 信息
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// When a grid key is absent from the reply this property stays null, so callers must check
        /// it before reading Items.
        /// </summary>
        [JsonProperty("zkfpxxGrid")]
        public SpecialInvoiceGrid SpecialGrid { get; set; }
        [JsonProperty("dkfpxxGrid")]
        public AgentInvoiceGrid AgentGrid { get; set; }
    }

    public class AgentInvoiceGrid
    {
        [JsonProperty("dkfpxxGridlb")]
        public List<AgentInvoiceItem> Items { get; set; }
    }

    public class SpecialInvoiceGrid
    {
        [JsonProperty("zkfpxxGridlb")]
        public List<SpecialInvoiceItem> Items { get; set; }

    }

    public class SpecialInvoiceItem
    {
        [JsonProperty("kpyf")]
        public string IssuePeriod { get; set; }
        [JsonProperty("je")]
        public string Amount { get; set; }

    }


    /// <summary>
    /// Carries the same date and amount pair as ResultVO, but under lowercase keys, so each class
    /// matches the spelling of its own reply.
    /// </summary>
    public class AgentInvoiceItem
    {
        [JsonProperty("kprq")]
        public string IssueDate { get; set; }
        [JsonProperty("dkfpje")]
        public string InvoiceAmount { get; set; }
    }
    #endregion

    /// <summary>
    /// Having no attributes, it serializes under the property names as written, and both amounts
    /// stay strings.
    /// </summary>
    public class InvoicesDto
    {
        public string ZkfpAmount { get; set; }
        public string DkfpAmount { get; set; }
    }


    /// <summary>
    /// Status fields come from CommonRes, so a single deserialize call yields both the return code
    /// and the result list.
    /// </summary>
    public class AgentInvoiceBackDto : CommonRes
    {
        public ResultGRID resultGRID { get; set; }
    }
    public class ResultGRID
    {
        public List<ResultVO> resultVO { get; set; }
    }

    public class ResultVO
    {
        [JsonProperty("KPRQ")]
        public string IssueDate { get; set; }

        [JsonProperty("DKFPJE")]
        public string InvoiceAmount { get; set; }

    }



    /// <summary>
    /// Unlike the other replies, the period and amount sit at the top level beside rtnCode and msg
    /// rather than inside a list, so one object holds one record.
    /// </summary>
    public class ResultZK : CommonRes
    {
        [JsonProperty("KPYF")]
        public string IssuePeriod { get; set; }

        [JsonProperty("KPJE")]
        public string IssueAmount { get; set; }
    }

    /// <summary>
    /// Base for replies that carry a status beside their data; each value is null when the reply
    /// omits its key.
    /// </summary>
    public class CommonRes
    {
        public string rtnCode { get; set; }

        public string msg { get; set; }
    }
}
