/*
 * Wraps three remote queries about assessed collection: each serializes a request, posts it
 * through Drarotra_WebApi.PostRequestRaw and converts the deserialized reply with
 * ConvertToResult(..., false). The two GetHdzsInfo overloads share one path. An AgentHdzsSend is
 * serialized to a JSON string and nested in the jdxx field of an AgentHdzsInfoGet, which is
 * serialized again as the posted body. The string overload only adds a step that builds that
 * AgentHdzsSend from period dates.
 */
using Solritix.Api.AssemblyManage;
using Solritix.Api.Define_YxBsTop;
using Solritix.Core.Utility;
using System;

namespace Solritix.Api.InterfaceDeclare.Interface_Hdzs
{
    public class HdzsInterface
    {
        /// <summary>
        /// 判断是不是核定征收
        /// </summary>
        public static Result CheckIsConsolidated(string nsrsbh, string sfxx, string mmxx)
        {
            // The taxpayer id fills both nsrsbh and tyshxydm, while sfxx and mmxx are passed
            // through unchanged.
            AgentHdzsInfoGet agentSfkzSend = new AgentHdzsInfoGet
            {
                nsrsbh = nsrsbh,
                tyshxydm = nsrsbh,
                sfxx = sfxx,
                mmxx = mmxx
            };
            //获取主页信息
            var agentResponseData = Drarotra_WebApi.PostRequestRaw(Drarotra_InterfacePostUrl.ChkIsHdzs,
                Global_Variable.SerializeToJson(agentSfkzSend));
            var agentChannelResult = Global_Variable.DeserializeToObject<AgentChannelResult2>(
                agentResponseData.data
            );

            return agentChannelResult.ConvertToResult(agentResponseData, false);
        }

        /// <summary>
        /// 定期定额户情况综合信息查询接口
        /// </summary>
        public static Result GetHdzsInfo(AgentHdzsSend hdzsSend)
        {
            // jdxx holds the whole AgentHdzsSend as JSON text, so the posted body carries a string
            // containing JSON rather than a nested object.
            AgentHdzsInfoGet agentHdzsInfoGet = new AgentHdzsInfoGet
            {
                nsrsbh = hdzsSend.TaxpayerId,
                jdxx = Global_Variable.SerializeToJson(hdzsSend)
            };

            //    获取定期定额户情况综合信息查询接口
            var agentResponseData = Drarotra_WebApi.PostRequestRaw(
            Drarotra_InterfacePostUrl.GetHdzsInfo,
            Global_Variable.SerializeToJson(agentHdzsInfoGet)
            );
            var agentChannelResult = Global_Variable.DeserializeToObject<AgentChannelBatchDebitResult>(
            agentResponseData.data
            );

            return agentChannelResult.ConvertToResult(agentResponseData, false);
        }

        /// <summary>
        /// 定期定额户情况综合信息查询接口
        /// </summary>
        public static Result GetHdzsInfo(string nsrsbh, string djxh, string skssqq, string skssqz)
        {
            // Both bounds must be accepted by DateTime.Parse, or it throws before any request is
            // sent.
            var ssrqqq = DateTime.Parse(skssqq);
            var ssrqqz = DateTime.Parse(skssqz);
            // Each bound is sent twice: as a six-digit yyyyMM month for the ssrq fields and as an
            // eight-digit yyyyMMdd date for the skssq fields.
            AgentHdzsSend agentHdzsSend = new AgentHdzsSend()
            {
                TaxpayerId = nsrsbh,
                RegistrationNo = djxh,
                _jdxx_ssrqz = ssrqqz.ToString("yyyyMM"),
                _jdxx_ssrqq = ssrqqq.ToString("yyyyMM"),
                _jdxx_skssqz = ssrqqz.ToString("yyyyMMdd"),
                _jdxx_skssqq = ssrqqq.ToString("yyyyMMdd")
            };
            AgentHdzsInfoGet agentHdzsInfoGet = new AgentHdzsInfoGet
            {
                nsrsbh = nsrsbh,
                jdxx = Global_Variable.SerializeToJson(agentHdzsSend)
            };

            //    获取定期定额户情况综合信息查询接口
            var agentResponseData = Drarotra_WebApi.PostRequestRaw(
            Drarotra_InterfacePostUrl.GetHdzsInfo,
            Global_Variable.SerializeToJson(agentHdzsInfoGet)
            );
            var agentChannelResult = Global_Variable.DeserializeToObject<AgentChannelBatchDebitResult>(
            agentResponseData.data
            );

            return agentChannelResult.ConvertToResult(agentResponseData, false);
        }
    }
}
