
/*
 * Carries the agent-declaration, handler, exemption and tax-matter details of a filing as plain
 * string properties, and ReceiveYhInfo extends that set with a taxpayer ID, a prompt text and bank
 * fields. Neither class validates, defaults or converts any value, so each property is null until
 * it is set.
 */
namespace Solritix.Api.InterfaceDeclare.Interface_DeclareBase.Dto
{
    public class BackDeclareYhInfo
    {
        /// <summary>
        /// 是否代理申报
        /// </summary>
        public string IsAgentDeclaration
        {
            // Held as text rather than a bool, so no flag format is checked or parsed here.
            get;
            set;
        }

        /// <summary>
        /// 经办人名称
        /// </summary>
        public string HandlerName
        {
            get;
            set;
        }

        /// <summary>
        /// 经办人身份证件类型
        /// </summary>
        public string HandlerIdType
        {
            get;
            set;
        }

        /// <summary>
        /// 经办人身份证件号码
        /// </summary>
        public string HandlerIdNumber
        {
            get;
            set;
        }

        /// <summary>
        /// 经办人地址
        /// </summary>
        public string HandlerAddress
        {
            get;
            set;
        }

        /// <summary>
        /// 代理人名称
        /// </summary>
        public string AgentName
        {
            get;
            set;
        }

        /// <summary>
        /// 代理人识别号
        /// </summary>
        public string AgentTaxNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike its neighbours this property has no doc comment, and the code sets no rule on it
        /// beyond being a settable string.
        /// </summary>
        public string MSHY
        {
            get;
            set;
        }

        /// <summary>
        /// 免税性质代码
        /// </summary>
        public string ExemptionTypeCode
        {
            get;
            set;
        }

        /// <summary>
        /// 税务事项代码
        /// </summary>
        public string TaxMatterCode
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Inheriting gives one object the handler and exemption fields plus the taxpayer and bank data
    /// below.
    /// </summary>
    public class ReceiveYhInfo : BackDeclareYhInfo
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerIdNumber
        {
            get;
            set;
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string PROMPT
        {
            get;
            set;
        }

        /// <summary>
        /// 银行账号（yhzh）、银行名称（yhmc）、银行类型代码（yhlx_dm）及名称（yhlx_mc）
        /// </summary>
        public string ThirdBankNo { get; set; }
        /// <summary>
        /// These three join ThirdBankNo as the bank fields that its comment describes together.
        /// </summary>
        public string BankName { get; set; }
        public string BankTypeCode { get; set; }
        public string BankTypeName { get; set; }
        public ReceiveYhInfo()
        {
        }
    }
}
