using System.Diagnostics.CodeAnalysis;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
    /// <summary>
    /// Risk-check request with only the shared credential fields and method name.
    /// </summary>
    public class TaxIncomeRiskSend
    {

        //登记序号
        public string RegistrationNo { get; set; }
        //社会信用代码
        public string TaxpayerId { get; set; }
        //操作员代码
        public string OperatorCode { get; set; }
        //密码   
        public string password { get; set; }
        //请求方法名
        public string Method { get; set; }
    }
}
