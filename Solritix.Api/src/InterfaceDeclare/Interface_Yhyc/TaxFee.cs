using System.Collections.Generic;
using Solritix.Api;
using Newtonsoft.Json;//解析的类库
using Newtonsoft.Json.Linq;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
    #region 税费缴款查询-详细
    /// <summary>
    /// 纳税人及签章
    /// </summary>
    public class TaxFeePaySend
    {
        /// <summary>
        /// 登记序号（可选）
        /// </summary>
        [JsonProperty("djxh")]
        public string RegistrationSerial { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        [JsonProperty("nsrsbh")]
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 操作员代码"99999999999999"
        /// </summary>
        [JsonProperty("czydm")]
        public string OperatorCode { get; set; }
        /// <summary>
        /// 操作员认证密码（操作员代码 “99999999999999”使用纳税人登录密码）
        /// </summary>
        public string password { get; set; }
        /// <summary>
        /// 截止日期（可选）
        /// </summary>
        [JsonProperty("jzrq")]
        public string DueDate { get; set; }
        /// <summary>
        /// 系统暂未提供账套的使用方式
        /// </summary>
        [JsonProperty("meth")]
        public string Method { get; set; }
    }
    /// <summary>
    /// 缴款信息
    /// </summary>
    public class TaxFeePayBack
    {
        /// <summary>
        /// 缴款信息GRID
        /// </summary>
        [JsonProperty("sfjntzGrid")]
        public PayBackGrid Grid { get; set; }
    }
    /// <summary>
    /// 缴款信息GRID
    /// </summary>
    public class PayBackGrid
    {
        /// <summary>
        /// 缴款信息GRID列表
        /// </summary>
        [JsonProperty("sfjntzGridlb")]
        public List<PayBackLine> Lines { get; set; }
    }
    /// <summary>
    /// 缴款列表
    /// </summary>
    public class PayBackLine
    {
        /// <summary>
        /// 计税依据本期
        /// </summary>
        [JsonProperty("jsyj_bq")]
        public string TaxBaseCurrent { get; set; }
        /// <summary>
        /// 计税依据本年累计
        /// </summary>
        [JsonProperty("jsyj_bnlj")]
        public string TaxBaseYearToDate { get; set; }
        /// <summary>
        /// 应纳税额本期
        /// </summary>
        public string ynse_bq { get; set; }
        /// <summary>
        /// 应纳税额环比
        /// </summary>
        public string ynse_hb { get; set; }
        /// <summary>
        /// 应纳税额本年累计
        /// </summary>
        public string ynse_bnlj { get; set; }
        /// <summary>
        /// 应纳税额同比
        /// </summary>
        public string ynse_tb { get; set; }
        /// <summary>
        /// 不期应退税额本期
        /// </summary>
        [JsonProperty("bqybtse_bq")]
        public string PayableOrRefundCurrent { get; set; }
        /// <summary>
        /// 不期应退税额本年累计
        /// </summary>
        [JsonProperty("bqybtse_bnlj")]
        public string PayableOrRefundYearToDate { get; set; }
        /// <summary>
        /// 已缴税额金额本期
        /// </summary>
        [JsonProperty("yhje_bq")]
        public string DiscountCurrent { get; set; }
        /// <summary>
        /// 已缴税额金额本年累计
        /// </summary>
        [JsonProperty("yhje_bnlj")]
        public string DiscountYearToDate { get; set; }
        /// <summary>
        /// 已缴税额金额同比
        /// </summary>
        [JsonProperty("yhje_tb")]
        public string DiscountYearOnYear { get; set; }
        /// <summary>
        /// 实缴金额本期
        /// </summary>
        [JsonProperty("sjje_bq")]
        public string PaidCurrent { get; set; }
        /// <summary>
        /// 实缴金额环比
        /// </summary>
        [JsonProperty("sjje_hb")]
        public string PaidMonthOnMonth { get; set; }
        /// <summary>
        /// 实缴金额本年累计
        /// </summary>
        [JsonProperty("sjje_bnlj")]
        public string PaidYearToDate { get; set; }
        /// <summary>
        /// 实缴金额同比
        /// </summary>
        [JsonProperty("sjje_tb")]
        public string PaidYearOnYear { get; set; }
        /// <summary>
        /// 欠税额本期
        /// </summary>
        [JsonProperty("qse_bq")]
        public string ArrearsCurrent { get; set; }
        /// <summary>
        /// 欠税额本年累计
        /// </summary>
        [JsonProperty("qse_bnlj")]
        public string ArrearsYearToDate { get; set; }
        /// <summary>
        /// 欠税额同比
        /// </summary>
        [JsonProperty("qse_tb")]
        public string ArrearsYearOnYear { get; set; }
    }
    #endregion

    #region 税费减免方案-详细
    /// <summary>
    /// 纳税人及签章
    /// </summary>
    public class TaxFeeSolveSend
    {
        /// <summary>
        /// 登记序号（可选）
        /// </summary>
        [JsonProperty("djxh")]
        public string RegistrationSerial { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        [JsonProperty("nsrsbh")]
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 操作员代码"99999999999999"
        /// </summary>
        [JsonProperty("czydm")]
        public string OperatorCode { get; set; }
        /// <summary>
        /// 操作员认证密码（操作员代码 “99999999999999”使用纳税人登录密码）
        /// </summary>
        public string password { get; set; }
        /// <summary>
        /// 系统暂未提供账套的使用方式
        /// </summary>
        [JsonProperty("meth")]
        public string Method { get; set; }
    }
    /// <summary>
    /// 税费减免方案
    /// </summary>
    public class TaxFeeSolveBack
    {
        /// <summary>
        /// 税费减免方案GRID
        /// </summary>
        public sfjjfa_listGrid sfjjfa_listGrid { get; set; }
    }
    /// <summary>
    /// 税费减免方案GRID
    /// </summary>
    public class sfjjfa_listGrid
    {
        /// <summary>
        /// 税费减免方案GRID列表LIST
        /// </summary>
        public List<sfjjfa_listGridlb> sfjjfa_listGridlb { get; set; }
    }
    /// <summary>
    /// 税费减免方案GRID列表LIST
    /// </summary>
    public class sfjjfa_listGridlb
    {
        /// <summary>
        /// 业务编码
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        [JsonProperty("nsrsbh")]
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 申报内容JSON
        /// </summary>
        [JsonProperty("sfjjnr")]
        public Dictionary<string, string> Details { get; set; }
        /// <summary>
        /// 申报内容STRING
        /// </summary>
        [JsonProperty("sfjjnrstr")]
        public string DetailsText { get; set; }
        /// <summary>
        /// 行业
        /// </summary>
        [JsonProperty("hy")]
        public string Industry { get; set; }
        /// <summary>
        /// 登记注册类型
        /// </summary>
        [JsonProperty("djzclx")]
        public string RegistrationType { get; set; }
        /// <summary>
        /// 主管税务机关
        /// </summary>
        [JsonProperty("zgswjg")]
        public string TaxAuthority { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty("zt")]
        public string Status { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [JsonProperty("cjr")]
        public string Creator { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [JsonProperty("cjsj")]
        public string CreatedAt { get; set; }
    }
    #endregion
}
