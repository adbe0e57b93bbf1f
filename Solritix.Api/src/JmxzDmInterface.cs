/*
 * Looks up exemption data for one taxpayer. It builds a JmxzDmSend from the taxpayer number, a
 * converted category code and a registration type string, and posts it as JSON to the JmxzDmCx
 * endpoint. The reply is parsed as ExemptionInfo and returned inside a Result.
 */
using Solritix.Api.Entity;
using Tax.Api.InterfaceDeclare.Interface_Invoice.Dto;
using Solritix.Api.InterfaceDeclare.Interface_Zsfs.Dto;
using Solritix.Api.InterfaceDeclare.Interface_Zsfs.request;
using Solritix.Api.InterfaceDeclare.Interface_Zsfs.response;
using Solritix.Api.AssemblyManage;
using Solritix.Api.InterfaceDeclare.Interface_CommonConvert;
using Solritix.Api.InterfaceDeclare.Interface_JmxzDm.Dto;
using Solritix.Core.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.Versioning;

namespace Solritix.Api
{
    public class JmxzDmInterface
    {

        /// <summary>
        /// yzpzzldm is typed as the TaxCategoryCode enum, while djzclx stays a raw string passed
        /// through as given.
        /// </summary>
        public static Result GetJmxzDmList(string nsrsbh,TaxCategoryCode yzpzzldm, string djzclx)
        {
            var send = new JmxzDmSend
            {
                nsrsbh = nsrsbh,
                yzpzzlDm = CommonConvertInterface.ConvertToYzppzlDm(yzpzzldm),
                djzclxDm = djzclx
            };
            var responseData = Drarotra_WebApi.PostRequestRaw(Drarotra_InterfacePostUrl.JmxzDmCx, Global_Variable.SerializeToJson(send));
            var exemptionInfo = Global_Variable.DeserializeToObject<ExemptionInfo>(responseData.data);
            // Success needs a reply that parses and an rtnCode of "1". When the reply does not
            // parse, the message comes from the transport result responseData instead.
            return new Result
            {
                success = exemptionInfo != null && exemptionInfo.rtnCode == "1",
                message = exemptionInfo != null ? exemptionInfo.msg : responseData.msg,
                data = exemptionInfo
            };
        }
        
    }

}
