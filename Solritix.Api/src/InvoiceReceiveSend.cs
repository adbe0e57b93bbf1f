/*
 * Holds the request fields for the invoice flow sync call as plain strings, with no defaults or
 * validation, so callers must fill each value they need.
 */
namespace Solritix.Api
{
    namespace InterfaceDeclare.Interface_Yhyc
    {
        /// <summary>
        /// 发票流转同步接口的发送
        /// </summary>
        public class InvoiceReceiveSend
        {
            public string djxh { get; set; }
            public string nsrsbh { get; set; }
            public string czydm { get; set; }
            public string password { get; set; }
            public string jzrq { get; set; }
            public string meth { get; set; }
        }
    }
}
