/*
 * Request body with only the identity fields and meth, serialized through Newtonsoft.Json. The
 * password property is sent under its own name, since it has no JsonProperty.
 */
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
    public class TaxIncomeRiskSend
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
        //请求方法名
        [JsonProperty("meth")]
        public string Method { get; set; }
    }
}
