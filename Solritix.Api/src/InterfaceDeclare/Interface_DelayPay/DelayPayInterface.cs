/*
 * Gathers the remote calls behind a delayed-declaration commitment: each public method serializes
 * a request to JSON, posts it through Drarotra_WebApi.PostRequestRaw and turns the reply into a
 * Result. GetCompanyClassification derives an enterprise character code from the taxpayer's
 * registered category rows and keeps it in P_Js action data under the key "classification".
 * SaveDelayPayInfo reads that same key later. When a classification was stored, it is saved
 * through SaveCompanyClassification before the commitment record is posted, and a failure there
 * stops the commitment. The remaining classes are Json.NET shapes for the category query reply and
 * for the commitment input.
 */
using Solritix.Api.AssemblyManage;
using Solritix.Api.Interface_SzxxSign.Dto;
using Solritix.Api.InterfaceDeclare.Interface_Hdzs;
using Solritix.Core.Utility;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Solritix.Api.InterfaceDeclare.Interface_DelayPay
{
    //延期申报
    public class DelayPayInterface
    {
        /// <summary>
        ///是否首次申报
        /// </summary>
        public static Result GetIsFirstDeclare(string nsrsbh, string djxh)
        {
            // The first-declaration check sends only the registration number and taxpayer id; no
            // period is included.
            var agentSend = new AgentDataGet
            {
                djxh = djxh,
                nsrsbh = nsrsbh
            };

            var responseData = Drarotra_WebApi.PostRequestRaw(Drarotra_InterfacePostUrl.getSfsh, Global_Variable.SerializeToJson(agentSend));
            var agentResult = Global_Variable.DeserializeToObject<AgentChannelResult>(responseData.data);
            return agentResult.ConvertToResult(responseData);
        }

        /// <summary>
        /// 读取企业类型
        /// </summary>
        public static Result GetCompanyClassification(string nsrsbh, string djxh)
        {
            var agentSend = new AgentDataGet
            {
                djxh = djxh,
                nsrsbh = nsrsbh,
            };

            // This uses the same request shape as the first-declaration check, sent to the QyzxxCx
            // endpoint. The reply is read as CompanyClassificationResult so that its grid of
            // category rows is available.
            var responseData = Drarotra_WebApi.PostRequestRaw(Drarotra_InterfacePostUrl.QyzxxCx, Global_Variable.SerializeToJson(agentSend));
            var agentResult = Global_Variable.DeserializeToObject<CompanyClassificationResult>(responseData.data);
            var result = agentResult.ConvertToResult(responseData);
            // A failed query returns before any classification is derived or stored.
            if (result.Flag == Enu_Flag.Fail)
            {
                return result;
            }
            // A missing grid or row list stores nothing and returns the successful result
            // unchanged. Rows whose codes match none of the groups below have the same outcome.
            var data = agentResult.Grid != null ? agentResult.Grid.Rows : null;
            if (data != null)
            {
                var classification = new CompanyClassification();
                // The groups are tested in a fixed order and the first match wins, so rows coded
                // BCB0103 and BCB0404 together give "1", not "2". The single code BCB0406 is
                // checked for "3" only when neither array matches.
                var kjzdqy = new string[] { "BCB0403", "BCB0404", "BCB0105", "BCB0110", "BCB0106" };
                var xtss = new string[] { "BCB0103", "BCB0104" };
                if (data.Where(x => kjzdqy.Contains(x.CategoryCode)).Count() > 0)
                {
                    classification.EnterpriseCharacter = "1";
                    // Only EnterpriseCharacter is set and CompanyType stays unset; the value is
                    // kept under the "classification" key that SaveDelayPayInfo reads back.
                    P_Js.SetActionData<CompanyClassification>("classification", classification);
                    return result;
                }
                if (data.Where(x => xtss.Contains(x.CategoryCode)).Count() > 0)
                {
                    classification.EnterpriseCharacter = "2";
                    P_Js.SetActionData<CompanyClassification>("classification", classification);
                    return result;
                }
                if (data.Where(x => "BCB0406".Equals(x.CategoryCode)).Count() > 0)
                {
                    classification.EnterpriseCharacter = "3";
                    P_Js.SetActionData<CompanyClassification>("classification", classification);
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// 企业类型报存
        /// </summary>
        public static Result SaveCompanyClassification(string nsrsbh, string djxh, string zgswskfjdm, CompanyClassification classification)
        {
            // The taxpayer id, registration number and tax office code are sent as given, and the
            // two classification values travel as taxpayerType and businessType.
            var send = new AgentHdzsSend
            {
                TaxpayerId = nsrsbh,
                RegistrationNo = djxh,
                zgswskfjDm = zgswskfjdm,
                taxpayerType = classification.EnterpriseCharacter,
                businessType = classification.CompanyType
            };

            // SetAgentSend stamps the request with the save operation name and the collection
            // version before it is serialized.
            send.SetAgentSend(send, F_Drarotra_InterfaceApi.D_SaveTaxpayerTypeAndBusType, P_BsdtVersion.AgentCollectionVersion);

            var agentData = Drarotra_WebApi.PostRequestRaw(Drarotra_InterfacePostUrl.ApiLocalCollection,
                Global_Variable.SerializeToJson(send));
            var result = Global_Variable.GetChannelResult2(agentData);
            if (result.Flag == Enu_Flag.Fail)
            {
                return result;
            }

            return result;
        }

        /// <summary>
        /// 企业预期有效承诺书
        /// </summary>
        /// <param name="delayPay"></param>
        /// <param name="yzpzzl">印花=194；印花2=108</param>
        public static Result SaveDelayPayInfo(DelayPayInfoSend delayPay, TaxCategoryCode yzpzzl)
        {
            // Reads whatever GetCompanyClassification stored earlier. When nothing is found, the
            // classification save is skipped and only the commitment is posted.
            var classification = P_Js.GetActionData<CompanyClassification>("classification");

            if (classification != null)
            {
                // The classification is saved first so that a rejected classification stops the
                // flow before the commitment record is created.
                var classificationResult = SaveCompanyClassification(delayPay.TaxpayerId, delayPay.RegistrationNo, delayPay.TaxAuthorityCode, classification);
                if (classificationResult.Flag == Enu_Flag.Fail)
                {
                    return classificationResult;
                }
            }

            // The zspz block carries the GZYXGS description as both yzlx and the zsxm of its
            // single detail, the caller's yzpzzl description as yinzhizl, and "0" for qrfs, zt,
            // fsjeszm and ifqrqj. PeriodStart and PeriodEnd must be accepted by DateTime.Parse or
            // it throws; each is rewritten as an eight-digit yyyyMMdd string.
            var billsSetting = new AgentHdzsSend
            {
                TaxpayerId = delayPay.TaxpayerId,
                RegistrationNo = delayPay.RegistrationNo,
                zgswskfjDm = delayPay.TaxAuthorityCode,
                zspz = new bscj_gjgx_Zspz
                {
                    yzlx = EnumZcspzlb.GZYXGS.GetDescription(),
                    yinzhizl = yzpzzl.GetDescription(),
                    qrfs = "0",
                    zt = "0",
                    skssqq = DateTime.Parse(delayPay.PeriodStart).ToString("yyyyMMdd"),
                    skssqz = DateTime.Parse(delayPay.PeriodEnd).ToString("yyyyMMdd"),
                    yzmx = new Yzmx { zsxm = EnumZcspzlb.GZYXGS.GetDescription(), fsjeszm = "0" },
                    ifqrqj = "0"
                },
            };

            // Unlike the save above, this call is routed by a request name that F_Drarotra_InterfaceApi does not hold.
            billsSetting.SetAgentSend(billsSetting, "bscj_api_local_collection.xinjian_lfdxx_GZYXGS", P_BsdtVersion.AgentCollectionVersion);

            // The commitment goes to the same ApiLocalCollection endpoint as the classification
            // save; only the operation name set above differs.
            var agentPostData = Drarotra_WebApi.PostRequestRaw(Drarotra_InterfacePostUrl.ApiLocalCollection,
              Global_Variable.SerializeToJson(billsSetting));

            // The commitment's Result is returned as is, so it does not reflect the earlier
            // classification save.
            return Global_Variable.GetChannelResult2(agentPostData);
        }

        /// <summary>
        /// 企业类型转LX_DM
        /// </summary>
        private static string getLbdmByCompanyClassification(CompanyClassification classification)
        {
            // Shifts the character code up by one, so "1" becomes "2" and "3" becomes "4". A null
            // or non-numeric EnterpriseCharacter makes int.Parse throw.
            return (int.Parse(classification.EnterpriseCharacter) + 1).ToString();
        }
    }

    /// <summary>
    /// 企业类型读取
    /// </summary>
    public class CompanyClassificationResult : AgentChannelResult
    {
        /// <summary>
        /// 上次申报备注 查询申报期限的特殊说明
        /// </summary>
        [JsonProperty("scsbbz")]
        public string ChannelRemark { get; set; }

        /// <summary>
        /// 登记户持有效证件表
        /// </summary>
        [JsonProperty("DJDjhglglVOGrid")]
        public DelayPayGrid Grid { get; set; }
    }

    public class DelayPayGrid
    {
        [JsonProperty("DJDjhglglVOGridlb")]
        public List<DelayPayGridRow> Rows { get; set; }
    }

    /// <summary>
    /// One registered category row. Every value stays a string as received, including the validity
    /// and entry dates; GetCompanyClassification tests only CategoryCode.
    /// </summary>
    public class DelayPayGridRow
    {
        [JsonProperty("glgluuid")]
        public string Uuid { get; set; }
        [JsonProperty("djxh")]
        public string RegistrationNo { get; set; }
        [JsonProperty("lbDm")]
        public string CategoryCode { get; set; }
        [JsonProperty("yxqq")]
        public string ValidFrom { get; set; }
        [JsonProperty("yxqz")]
        public string ValidTo { get; set; }
        [JsonProperty("lrrq")]
        public string EntryDate { get; set; }
        [JsonProperty("lrrDm")]
        public string EntryUserCode { get; set; }
        [JsonProperty("xgrq")]
        public string ModifiedDate { get; set; }
        [JsonProperty("xgrDm")]
        public string ModifiedUserCode { get; set; }
        [JsonProperty("sjgsdq")]
        public string DataRegion { get; set; }
    }

    /// <summary>
    /// Adds the voucher type code to the commitment fields. SaveDelayPayInfo takes the base type
    /// and receives the voucher type as a separate argument instead.
    /// </summary>
    public class DelayPaySend : DelayPayInfoSend
    {
        /// <summary>
        /// 印花2=108 印花=194
        /// </summary>
        [JsonProperty("yzpzzlDm")]
        public string TaxVoucherCode { get; set; }
    }

    /// <summary>
    /// Input for SaveDelayPayInfo. TaxAuthorityCode is sent onward as zgswskfjDm, and both period
    /// strings must be parseable dates.
    /// </summary>
    public class DelayPayInfoSend
    {
        /// <summary>
        /// 登记序号
        /// </summary>
        [JsonProperty("djxh")]
        public string RegistrationNo { get; set; }

        /// <summary>
        /// 征管税务所DM
        /// </summary>
        [JsonProperty("zgswjgDm")]
        public string TaxAuthorityCode { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        [JsonProperty("nsrsbh")]
        public string TaxpayerId { get; set; }

        /// <summary>
        /// __所属时期起
        /// </summary>
        [JsonProperty("skssqq")]
        public string PeriodStart { get; set; }

        /// <summary>
        /// __所属时期止
        /// </summary>
        [JsonProperty("skssqz")]
        public string PeriodEnd { get; set; }

        /// <summary>
        /// 汇计标志 
        /// </summary>
        [JsonProperty("hjbz")]
        public string TotalFlag { get; set; }
        /// <summary>
        /// 有效税款缴纳来源
        /// </summary>
        [JsonProperty("yxshjzcLy")]
        public string SourceChannel { get; set; }

        /// <summary>
        /// This property has no JsonProperty, so Json.NET binds it by its own name.
        /// SaveDelayPayInfo reads the classification from P_Js action data, not from here.
        /// </summary>
        public CompanyClassification classification { get; set; }
    }
}
