/*
 * Request bodies for querying and changing the payment method, plus the header holder for common
 * parameters and a signature.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    /// <summary>
    /// 缴款方式查询请求（证件号码、密码、纳税人识别号为DES密文）
    /// </summary>
    public class GetPayTypeReqDto
    {
        public string zjlx { get; set; }
        public string zjhm { get; set; }
        public string strpassword { get; set; }
        public string czydm { get; set; }
        public string strnsrsbh { get; set; }
    }

    /// <summary>
    /// 缴款方式修改请求
    /// </summary>
    public class UpdatePayTypeReqDto
    {
        public string zjhm { get; set; }
        public string strnsrsbh { get; set; }
        public string strpassword { get; set; }
        public string czydm { get; set; }
        public string kkfs { get; set; }
    }

    /// <summary>
    /// 请求头：公共参数与签名
    /// </summary>
    public class Headers
    {
        /// <summary>
        /// Same shape as the dictionary that StaticValue.SOLRITIXHeadParams builds from czydm and
        /// timestamp.
        /// </summary>
        public Dictionary<string, string> SOLRITIXHead { get; set; }
        public string X_Signature { get; set; }
    }
}
