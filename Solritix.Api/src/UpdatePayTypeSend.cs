using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Security.Cryptography;

namespace Solritix.Api
{
    public class UpdatePayTypeSend
    {
        /// <summary>
        /// 证件账号 
        /// </summary>
        public string IdNumber { get; set; }
        
        /// <summary>
        /// 合作企业的纳税人识别号码
        /// </summary>
        public string TaxpayerId { get; set; }
        
        /// <summary>
        /// 密码
        /// </summary>
        public string strpassword { get; set; }
        
        /// <summary>
        /// 操作员代码
        /// </summary>
        public string OperatorCode { get; set; }
        
        /// <summary>
        /// 扣款方式
        /// </summary>
        public string DeductionMode { get; set; }
    }
}
