using Newtonsoft.Json;
using Solritix.Api.FrameWork.Http;
using Solritix.Api.FrameWork.INI;

namespace Solritix.Api.AssemblyManage
{
    /// <summary>
    /// 代征网关：POST JSON 到 [Setting] DrarotraUrl + 接口路径，应答为 {code, msg, data:"内层 JSON"}
    /// </summary>
    public static class Drarotra_WebApi
    {
        public static string BaseUrl
        {
            get { return INIHelper.ReadString("Setting", "DrarotraUrl", ""); }
        }

        /// <summary>
        /// url 为 Drarotra_InterfacePostUrl 中的接口路径；网关的错误状态也按应答读回
        /// </summary>
        public static RtnObject PostRequestRaw(string url, string json)
        {
            string reply = HttpHelper.Post(BaseUrl + url, json);
            return JsonConvert.DeserializeObject<RtnObject>(reply) ?? new RtnObject { msg = "网关无应答" };
        }
    }
}
