using Newtonsoft.Json;
using Solritix.Api;

namespace Solritix.Core.Utility
{
    /// <summary>
    /// 代征网关报文的 JSON 转换与结果转换
    /// </summary>
    public static class Global_Variable
    {
        public static string SerializeToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// 空文本（网关未带回 data）得到 null
        /// </summary>
        public static T DeserializeToObject<T>(string json)
        {
            return string.IsNullOrEmpty(json) ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// 把网关应答按 AgentChannelResult2 读出并转为 Result
        /// </summary>
        public static Result GetChannelResult2(RtnObject raw)
        {
            return DeserializeToObject<AgentChannelResult2>(raw.data).ConvertToResult(raw);
        }

        /// <summary>
        /// 网关应答转为 Result：rtnCode 为 "1" 时成功（checkCode 时网关本身的 code 还须为 "0"）；
        /// 提示取 msg，没有时取网关的 msg；data 为网关带回的 data 文本。
        /// 网关未带回 data 时 agentResult 为 null，结果为失败。
        /// </summary>
        public static Result ConvertToResult(this AgentChannelResult agentResult, RtnObject raw, bool checkCode = true)
        {
            return new Result
            {
                success = agentResult != null && agentResult.rtnCode == "1" && (!checkCode || raw.code == "0"),
                message = agentResult != null && !string.IsNullOrEmpty(agentResult.msg) ? agentResult.msg : raw.msg,
                data = raw.data
            };
        }
    }
}
