/*
 * Newtonsoft.Json request and reply shapes. TaxFeeSolveDownSend sends the usual identity fields
 * plus id, with password and id under their own names. The reply is read into TaxFeeSolveDownBack,
 * then sfjjfa_objGrid, then rows taken from the sfjjfa_objGridlb key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
    public class TaxFeeSolveDownSend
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
        //纳税人id
        public string id { get; set; }
        //请求方法名
        [JsonProperty("meth")]
        public string Method { get; set; }
    }

    public class TaxFeeSolveDownBack
    {
        //返回实体
        public sfjjfa_objGrid sfjjfa_objGrid { get; set; }

    }

    public class sfjjfa_objGrid
    {
        //返回实体list
        [JsonProperty("sfjjfa_objGridlb")]
        public List<TaxFeeSolveDownRow> Rows { get; set; }

    }

    /// <summary>
    /// Neither field is renamed, so the JSON keys must be val and Category, matched
    /// case-insensitively. A row without one of these keys leaves that field null.
    /// </summary>
    public class TaxFeeSolveDownRow
    {
        //乱码
        public string val { get; set; }
        //文件类型
        public string Category { get; set; }
    }
}
