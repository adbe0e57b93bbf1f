/*
 * Plain data classes that Newtonsoft.Json converts to and from JSON, with JsonProperty binding
 * each C# name to a short wire key. AgentHdzsBack nests a DetailGrid whose Items list holds
 * DetailItem rows, and each row repeats the amount and rate keys that AgentHdzsInfoBack carries at
 * top level. The classes share no state, and the only behaviour is SetAgentSend.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Solritix.Api.Interface_SzxxSign.Dto;

namespace Solritix.Api.InterfaceDeclare.Interface_Hdzs
{
    public class AgentHdzsInfoSend
    {
        [JsonProperty("nsrsbh")]
        public string TaxpayerId
        {
            get;
            set;
        }

        /// <summary>
        /// This is a DateTime, unlike the string period fields elsewhere here, so Newtonsoft writes
        /// it in its own date format instead of passing text through.
        /// </summary>
        [JsonProperty("ssrqqq")]
        public DateTime PeriodStart
        {
            get;
            set;
        }

        [JsonProperty("ssrqqz")]
        public DateTime PeriodEnd
        {
            get;
            set;
        }
    }

    public class AgentHdzsInfoBack
    {
        [JsonProperty("sfdqdeh")]
        public string Status
        {
            get;
            set;
        }

        /// <summary>
        /// Amounts and rate are strings, so deserializing never fails on number format, and any
        /// numeric parsing is left to the caller.
        /// </summary>
        [JsonProperty("hdxse")]
        public string AssessedSalesAmount
        {
            get;
            set;
        }

        [JsonProperty("hdse")]
        public string AssessedTaxAmount
        {
            get;
            set;
        }

        [JsonProperty("sl")]
        public string TaxRate
        {
            get;
            set;
        }
    }
    public class AgentHdzsSend
    {
        [JsonProperty("zjhm")]
        public string IdCardNumber
        {
            get;
            set;
        }

        [JsonProperty("djxh")]
        public string RegistrationNo
        {
            get;
            set;
        }

        [JsonProperty("nsrsbh")]
        public string TaxpayerId
        {
            get;
            set;
        }

        /// <summary>
        /// The attribute renames these four string fields, so their underscore-prefixed C# names
        /// never appear in the JSON.
        /// </summary>
        [JsonProperty("ssrqq")]
        public string _jdxx_ssrqq { get; set; }

        [JsonProperty("ssrqz")]
        public string _jdxx_ssrqz { get; set; }

        [JsonProperty("skssqq")]
        public string _jdxx_skssqq { get; set; }

        [JsonProperty("skssqz")]
        public string _jdxx_skssqz { get; set; }

        /// <summary>主管税务所（科、分局）代码</summary>
        public string zgswskfjDm { get; set; }

        /// <summary>
        /// Like zgswskfjDm above, this and the properties below have no JsonProperty, so renaming
        /// one changes its JSON key.
        /// </summary>
        public string taxpayerType { get; set; }

        public string businessType { get; set; }

        /// <summary>征收品种</summary>
        public bscj_gjgx_Zspz zspz { get; set; }

        /// <summary>本地采集的请求名</summary>
        public string request { get; set; }

        /// <summary>本地采集的接口版本</summary>
        public string version { get; set; }

        /// <summary>
        /// 填入本地采集接口分派所用的请求名与版本
        /// </summary>
        public void SetAgentSend(AgentHdzsSend send, string request, string version)
        {
            // This writes to the send argument, not to this instance, and a null send throws
            // NullReferenceException here.
            send.request = request;
            send.version = version;
        }
    }

    public class AgentHdzsBack
    {
        /// <summary>
        /// With no attribute the key is rtnCode, and Newtonsoft matches names case-insensitively
        /// when reading.
        /// </summary>
        public string rtnCode
        {
            get;
            set;
        }

        [JsonProperty("msg")]
        public string Message
        {
            get;
            set;
        }

        [JsonProperty("sfdqdeh")]
        public string Status
        {
            get;
            set;
        }
        /// <summary>
        /// If the response omits this key, Details stays null, so check it before reading Items.
        /// </summary>
        [JsonProperty("dqdehdxxGrid")]
        public DetailGrid Details
        {
            get;
            set;
        }
    }

    public class DetailGrid
    {
        [JsonProperty("dqdehdxxGridlb")]
        public List<DetailItem>  Items
        {
            get;
            set;
        }
    }

    public class DetailItem
    {
        [JsonProperty("zsxmmc")]
        public string ItemName
        {
            get;
            set;
        }

        [JsonProperty("zspmmc")]
        public string GoodsName
        {
            get;
            set;
        }

        /// <summary>
        /// These period bounds stay strings, so the date text is kept exactly as received.
        /// </summary>
        [JsonProperty("hdzxqq")]
        public string PeriodStart
        {
            get;
            set;
        }

        [JsonProperty("hdzxqz")]
        public string PeriodEnd
        {
            get;
            set;
        }

        [JsonProperty("sjzxqz")]
        public string ActualPeriodEnd
        {
            get;
            set;
        }

        [JsonProperty("hdxse")]
        public string AssessedSalesAmount
        {
            get;
            set;
        }

        [JsonProperty("hdse")]
        public string AssessedTaxAmount
        {
            get;
            set;
        }

        [JsonProperty("sl")]
        public string TaxRate
        {
            get;
            set;
        }
    }
}
