/*
 * Sends only req.RequestParams, serialized to JSON, and returns the reply parsed into a new
 * AgentChannelResult; req itself is left unchanged.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
    /// <summary>
    /// 代征通道的申报请求：参数以JSON发送到代征通道的申报接口（uploadHelper.AgentDeclare），应答为 {code, data, message}
    /// </summary>
    public class OtdtServiceVisit
    {
        public AgentChannelResult DoDecleareData(AgentChannelResult req)
        {
            return JsonConvert.DeserializeObject<AgentChannelResult>(uploadHelper.AgentDeclare(JsonConvert.SerializeObject(req.RequestParams)));
        }
    }
}
