/*
 * Sends declaration requests through one shared instance; each call reads the service root from
 * solritix.user.cfg in the program directory, appends the interface name and posts the body as
 * JSON.
 */
using System;
using System.Net;
using Newtonsoft.Json;
using Solritix.Api.FrameWork.Http;
using Solritix.Api.FrameWork.INI;

namespace Solritix.Api
{
    /// <summary>
    /// 申报服务的请求：JSON POST 到 [Setting] defaultServiceUrl + 接口名，纳税人放在 nsrsbh、djxh 请求头里
    /// </summary>
    public class HttpManager
    {
        private static readonly HttpManager instance = new HttpManager();

        public static HttpManager getInstance()
        {
            return instance;
        }

        /// <summary>
        /// 发送申报服务请求，返回应答文本
        /// </summary>
        public string doDeclareRequest(string nsrsbh, string djxh, string api, object body)
        {
            var header = new WebHeaderCollection();
            // A null id is sent as an empty header rather than being left out.
            header["nsrsbh"] = nsrsbh ?? "";
            header["djxh"] = djxh ?? "";
            string serviceUrl = INIHelper.ReadString("Setting", "defaultServiceUrl", "", AppDomain.CurrentDomain.BaseDirectory + "solritix.user.cfg");
            // The root and the interface name are joined as they are, with no slash added.
            return HttpHelper.Post(serviceUrl + api, JsonConvert.SerializeObject(body), "application/json; charset=utf-8", header);
        }
    }
}
