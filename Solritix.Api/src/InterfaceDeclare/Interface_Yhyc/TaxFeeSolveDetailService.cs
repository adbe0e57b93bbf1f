/*
 * Newtonsoft.Json message shapes for one request/reply exchange. TaxFeeSolveDetailSend serializes
 * its renamed properties under the keys djxh, nsrsbh, czydm and meth, and sends password and
 * biz_key under their own names. The reply is read into TaxFeeSolveDetailBack, then sfjjfa_tGrid,
 * then a list of id/file_name rows.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
    public class TaxFeeSolveDetailSend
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
        //plugin_result
        public string biz_key { get; set; }
        //请求方法名
        [JsonProperty("meth")]
        public string Method { get; set; }
    }

    /// <summary>
    /// There is no JsonProperty here, so the reply key must be sfjjfa_tGrid (matched
    /// case-insensitively). If that key is absent, the property stays null.
    /// </summary>
    public  class TaxFeeSolveDetailBack
    {
        //返回实体
        public sfjjfa_tGrid sfjjfa_tGrid { get; set; }

    }

    public class sfjjfa_tGrid
    {
        //返回实体list
        [JsonProperty("sfjjfa_tGridlb")]
        public List<TaxFeeSolveDetailRow> Rows { get; set; }

    }

    public class TaxFeeSolveDetailRow
    {
        //数据标识
        public string id { get; set; }
        //文件名
        public string file_name { get; set; }
    }
}
