/*
 * Newtonsoft.Json shapes for one request and its reply. TaxIncomeDiscountsEnjoySend carries the
 * identity fields plus jzrq and is sent as JSON. The reply is read into
 * TaxIncomeDiscountsEnjoyBack, then the yhxsGrid object, then the rows under yhxsGridlb. Each row
 * holds a tax item and its two discount amounts.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
    /// <summary>
    /// DeadlineDate is a plain string, so no date format is checked or converted on either side of
    /// serialization.
    /// </summary>
    public class TaxIncomeDiscountsEnjoySend
    {

        //登记序号
        [JsonProperty("djxh")]
        public string RegistrationNo { get; set; }
        //社会信用代码
        [JsonProperty("nsrsbh")]
        public string TaxpayerId { get; set; }
        //操作员代码
        [JsonProperty("czydm")]
        public string OperatorCode { get; set; }
        //密码
        public string password { get; set; }
        //申报的截至日期
        [JsonProperty("jzrq")]
        public string DeadlineDate { get; set; }
        //请求方法名
        [JsonProperty("meth")]
        public string Method { get; set; }
    }

    public class TaxIncomeDiscountsEnjoyBack
    {
        //返回实体
        [JsonProperty("yhxsGrid")]
        public TaxIncomeDiscountsGrid Grid { get; set; }

    }

    public class TaxIncomeDiscountsGrid
    {
        //返回实体list
        [JsonProperty("yhxsGridlb")]
        public List<TaxIncomeDiscountsRow> Rows { get; set; }
    }

    /// <summary>
    /// The amount fields are strings, so values arrive unparsed. Any arithmetic on them needs
    /// explicit parsing by the caller.
    /// </summary>
    public class TaxIncomeDiscountsRow
    {
        //税种-税费种类代码
        [JsonProperty("zsxmDm")]
        public string ItemCode { get; set; }
        //税费名称
        [JsonProperty("zsxmmc")]
        public string ItemName { get; set; }
        //享受优惠政策内容
        [JsonProperty("zcnr")]
        public Dictionary<string, string> Content { get; set; }

        /// <summary>
        /// zcnrstr is read independently of zcnr, and neither value is derived from the other. zcnr
        /// itself must be a JSON object, because an array at that key fails deserialization into
        /// the dictionary.
        /// </summary>
        [JsonProperty("zcnrstr")]
        public string ContentText { get; set; }
        //享受减免类型
        [JsonProperty("xsfs")]
        public string DisplayMode { get; set; }
        //优惠本期金额
        [JsonProperty("yhje_bq")]
        public string CurrentDiscount { get; set; }
        //优惠本年累计金额
        [JsonProperty("yhje_bnlj")]
        public string CumulativeDiscount { get; set; }
    }
}
