using System.Collections.Generic;
using System.Web.Hosting;
using Newtonsoft.Json;
using Solritix.Api.AssemblyManage;
using Solritix.Core.Utility;
using System.Web.Script.Serialization;
using HtmlAgilityPack;

namespace Solritix.Api.InterfaceDeclare.Interface_Yhyc
{
    /// <summary>
    /// Reply for the tax-risk reminder list. The property name is also the JSON key, so renaming it
    /// breaks deserialization unless a JsonProperty attribute is added.
    /// </summary>
    public class TaxIncomeRiskBack
    {
        /// <summary>
        /// 涉税风险_列表
        /// </summary>
        public ssfxtxtzGrid ssfxtxtzGrid { get; set; }
    }

    /// <summary>
    /// Wrapper matching the nested JSON object. Items stays null when the reply omits the list, so
    /// callers should check before iterating.
    /// </summary>
    public class ssfxtxtzGrid
    {
        /// <summary>
        /// 涉税风险_列表
        /// </summary>
        [JsonProperty("ssfxtxtzGridlb")]
        public List<RiskItem> Items { get; set; }
    }

    /// <summary>
    /// One tax-risk reminder row. Every field is a string, including amounts and times, so callers
    /// must parse them and deal with empty or malformed values themselves.
    /// </summary>
    public class RiskItem
    {
        /// <summary>
        /// 涉税风险提醒ID
        /// </summary>
        [JsonProperty("ssfxtxtz_id")]
        public string RiskId { get; set; }
        /// <summary>
        /// 登记序号
        /// </summary>
        [JsonProperty("djxh")]
        public string RegistrationNo { get; set; }
        /// <summary>
        /// 纳税人识别码
        /// </summary>
        [JsonProperty("nsrsbh")]
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        [JsonProperty("nsrmc")]
        public string TaxpayerName { get; set; }
        /// <summary>
        /// 风险提示时间
        /// </summary>
        [JsonProperty("sxrw_tssj")]
        public string PushTime { get; set; }
        /// <summary>
        /// 处置状态
        /// </summary>
        [JsonProperty("czzt")]
        public string OperationStatus { get; set; }
        /// <summary>
        /// 风险等级
        /// </summary>
        [JsonProperty("fxdj")]
        public string RiskLevel { get; set; }
        /// <summary>
        /// 风险描述
        /// </summary>
        [JsonProperty("fxms")]
        public string RiskDescription { get; set; }
        /// <summary>
        /// 入库滞纳金
        /// </summary>
        [JsonProperty("rk_znj")]
        public string EnteredLateFee { get; set; }
        /// <summary>
        /// 入库罚款
        /// </summary>
        [JsonProperty("rkfk")]
        public string EnteredFine { get; set; }
        /// <summary>
        /// Mapped from the "mbks" key. The JSON names are the contract, and the C# names can change
        /// freely.
        /// </summary>
        [JsonProperty("mbks")]
        public string ModuleCode { get; set; }
        /// <summary>
        /// 增值税金额
        /// </summary>
        [JsonProperty("zzs_djldje")]
        public string VatAmount { get; set; }
        /// <summary>
        /// 补缴税款合计
        /// </summary>
        [JsonProperty("bjsk_hj")]
        public string SupplementaryTaxTotal { get; set; }
    }
    /// <summary>
    /// 涉税风险提醒详情
    /// </summary>
    public class TaxIncomeRiskDetailSend
    {
        /// <summary>
        /// 登记序号
        /// </summary>
        [JsonProperty("djxh")]
        public string RegistrationNo { get; set; }
        /// <summary>
        /// 纳税人识别码
        /// </summary>
        [JsonProperty("nsrsbh")]
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 操作员代码
        /// </summary>
        [JsonProperty("czydm")]
        public string OperatorCode { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string password { get; set; }
        /// <summary>
        /// 涉税风险提醒ID
        /// </summary>
        [JsonProperty("ssfxtxtz_id")]
        public string RiskId { get; set; }


        /// <summary>
        /// Sent under the "meth" key. The password property above has no JsonProperty, so it is
        /// serialized under its own lowercase name.
        /// </summary>
        [JsonProperty("meth")]
        public string Method { get; set; }
    }
    /// <summary>
    /// 涉税风险提醒详情
    /// </summary>
    public class TaxIncomeRiskDetailBack
    {
        /// <summary>
        /// 涉税风险提醒详情列表
        /// </summary>
        public ssfxtxtz_mxGrid ssfxtxtz_mxGrid { get; set; }
    }
    /// <summary>
    /// 涉税风险提醒详情列表
    /// </summary>
    public class ssfxtxtz_mxGrid
    {
        /// <summary>
        /// 涉税风险提醒详情列表项
        /// </summary>
        [JsonProperty("ssfxtxtz_mxGridlb")]
        public List<RiskDetailItem> Items { get; set; }
    }
    /// <summary>
    /// 涉税风险提醒详情列表项
    /// </summary>
    public class RiskDetailItem
    {
        /// <summary>
        /// 涉税风险提醒ID
        /// </summary>
        [JsonProperty("ssfxtxtz_id")]
        public string RiskId { get; set; }
        /// <summary>
        /// 登记序号
        /// </summary>
        [JsonProperty("djxh")]
        public string RegistrationNo { get; set; }
        /// <summary>
        /// 纳税人识别码
        /// </summary>
        [JsonProperty("nsrsbh")]
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        [JsonProperty("nsrmc")]
        public string TaxpayerName { get; set; }
        /// <summary>
        /// 风险提示时间
        /// </summary>
        public string sxrw_tssj { get; set; }
        /// <summary>
        /// 征收项目代码
        /// </summary>
        [JsonProperty("zsxm_dm")]
        public string TaxItemCode { get; set; }
        /// <summary>
        /// 征收项目名称
        /// </summary>
        [JsonProperty("zsxmmc")]
        public string TaxItemName { get; set; }
        /// <summary>
        /// 补缴金额
        /// </summary>
        [JsonProperty("bjje")]
        public string SupplementAmount { get; set; }
    }


    /// <summary>
    /// Entry points for the per-business service queries over the agent gateway. Each call posts
    /// its request with the fixed operator code and the taxpayer's login password (mmxx); sfxx is
    /// not sent. The Result is successful when the reply's rtnCode is "1" and holds the reply model.
    /// </summary>
    public class OneCompanyOneTacticsInterface
    {
        /// <summary>
        /// 操作员代码（使用纳税人登录密码）
        /// </summary>
        private const string FixedOperatorCode = "99999999999999";

        private static Result Call<TBack>(object send)
        {
            var raw = Drarotra_WebApi.PostRequestRaw(Drarotra_InterfacePostUrl.Yhyc, Global_Variable.SerializeToJson(send));
            var result = Global_Variable.DeserializeToObject<AgentChannelResult>(raw.data).ConvertToResult(raw);
            result.data = Global_Variable.DeserializeToObject<TBack>(raw.data);
            return result;
        }

        /// <summary>
        /// （个体核定定额户）基本户服务清单及信息推送接口
        /// </summary>
        public static Result GetServiceListing(string nsrsbh, string djxh, string sfxx, string mmxx, string jzrq)
        {
            return Call<ServiceListingBack>(new ServiceListingSend { djxh = djxh, nsrsbh = nsrsbh, czydm = FixedOperatorCode, password = mmxx, jzrq = jzrq, meth = "sfglfwsxqd" });
        }
        /// <summary>
        ///  （个体核定定额户）票票通电子发票接收调用接口
        /// </summary>
        public static Result GetInoviceRececive(string nsrsbh, string djxh, string sfxx, string mmxx, string jzrq)
        {
            return Call<InvoiceReceiveBack>(new InvoiceReceiveSend { djxh = djxh, nsrsbh = nsrsbh, czydm = FixedOperatorCode, password = mmxx, jzrq = jzrq, meth = "fplytz" });
        }
        /// <summary>
        /// （个体核定定额户）费随事到缴税费调用接口
        /// </summary>
        public static Result GetTaxFeePay(string nsrsbh, string djxh, string sfxx, string mmxx, string jzrq)
        {
            return Call<TaxFeePayBack>(new TaxFeePaySend { RegistrationSerial = djxh, TaxpayerId = nsrsbh, OperatorCode = FixedOperatorCode, password = mmxx, DueDate = jzrq, Method = "sfjntz" });
        }
        /// <summary>
        /// （个体核定定额户）逾期未处理事项提醒
        /// </summary>
        public static Result GetTaxFeeSolve(string nsrsbh, string djxh, string sfxx, string mmxx)
        {
            return Call<TaxFeeSolveBack>(new TaxFeeSolveSend { RegistrationSerial = djxh, TaxpayerId = nsrsbh, OperatorCode = FixedOperatorCode, password = mmxx, Method = "sfjjfa_list" });
        }
        /// <summary>
        /// （个体核定定额户）逾期未处理事项下钻
        /// </summary>
        public static Result GetTaxFeeSolveDown(string nsrsbh, string djxh, string sfxx, string mmxx, string mainId)
        {
            return Call<TaxFeeSolveDownBack>(new TaxFeeSolveDownSend { RegistrationNo = djxh, TaxpayerId = nsrsbh, OperatorCode = FixedOperatorCode, password = mmxx, id = mainId, Method = "sfjjfa_obj" });
        }
        /// <summary>
        /// （个体核定定额户）逾期未处理事项详细
        /// </summary>
        public static Result GetTaxFeeSolveDetail(string nsrsbh, string djxh, string sfxx, string mmxx, string mainId)
        {
            return Call<TaxFeeSolveDetailBack>(new TaxFeeSolveDetailSend { RegistrationNo = djxh, TaxpayerId = nsrsbh, OperatorCode = FixedOperatorCode, password = mmxx, biz_key = mainId, Method = "sfjjfa_t" });
        }
        /// <summary>
        /// （核定定额户）涉税风险提醒
        /// </summary>
        public static Result GetTaxIncomeRiskRemind(string nsrsbh, string djxh, string sfxx, string mmxx)
        {
            return Call<TaxIncomeRiskBack>(new TaxIncomeRiskSend { RegistrationNo = djxh, TaxpayerId = nsrsbh, OperatorCode = FixedOperatorCode, password = mmxx, Method = "ssfxtxtz" });
        }

        /// <summary>
        /// （核定定额户）涉税风险提醒下钻
        /// </summary>
        public static Result GetTaxIncomeRiskRemindDetail(string nsrsbh, string djxh, string sfxx, string mmxx, string mainId)
        {
            return Call<TaxIncomeRiskDetailBack>(new TaxIncomeRiskDetailSend { RegistrationNo = djxh, TaxpayerId = nsrsbh, OperatorCode = FixedOperatorCode, password = mmxx, RiskId = mainId, Method = "ssfxtxtz_mx" });
        }

        /// <summary>
        /// （个体定额户）购买Pos机优惠政策福利
        /// </summary>
        public static Result GetTaxIncomeDiscountsEnjoy(string nsrsbh, string djxh, string sfxx, string mmxx, string jzrq)
        {
            return Call<TaxIncomeDiscountsEnjoyBack>(new TaxIncomeDiscountsEnjoySend { RegistrationNo = djxh, TaxpayerId = nsrsbh, OperatorCode = FixedOperatorCode, password = mmxx, DeadlineDate = jzrq, Method = "yhxs" });
        }
    }
}
