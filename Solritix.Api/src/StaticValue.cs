/*
 * Paths and the key constant for the agent payment-method service, plus the builder of common
 * header parameters.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Solritix.Api
{
    /// <summary>
    /// 缴款方式接口的地址与公共参数
    /// </summary>
    public static class StaticValue
    {
        public const string GetAgentPayType = "payType/getAgentPayType";
        public const string UpdateAgentPayType = "payType/updateAgentPayType";
        public const string Des3key = "SolritixPayTypeDes3Key24";

        /// <summary>
        /// 请求头公共参数：操作员代码与请求时间
        /// </summary>
        public static Dictionary<string, string> SOLRITIXHeadParams(object dto, string timestamp)
        {
            // czydm is read from the dto's JSON form; a dto without it yields a null value.
            return new Dictionary<string, string>
            {
                { "czydm", (string)JObject.FromObject(dto)["czydm"] },
                { "timestamp", timestamp }
            };
        }
    }
}
