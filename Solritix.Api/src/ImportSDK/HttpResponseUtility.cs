/*
 * Posts a product-backend request: GetHttpParam is serialized with its property names code and
 * paramjson and sent to the configured service root plus GetApply. The raw reply text is returned
 * unparsed, and the other classes describe reply shapes that this code does not fill.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Solritix.Api.FrameWork.Http;
using Solritix.Api.FrameWork.INI;

namespace ImportSDK
{
    /// <summary>
    /// 产品后台的请求：{code, paramjson} 以 JSON POST 到 [Setting] defaultServiceUrl + "GetApply"，返回应答文本
    /// </summary>
    public static class HttpResponseUtility
    {
        public static string GetApply(GetHttpParam param)
        {
            // The config is read on every call, so an edited solritix.user.cfg takes effect at
            // once; a missing key gives an empty root.
            string serviceUrl = INIHelper.ReadString("Setting", "defaultServiceUrl", "", AppDomain.CurrentDomain.BaseDirectory + "solritix.user.cfg");
            return HttpHelper.Post(serviceUrl + "GetApply", JsonConvert.SerializeObject(param));
        }
    }

    /// <summary>
    /// 产品后台请求：业务代码和参数（JSON 文本或对象）
    /// </summary>
    public class GetHttpParam
    {
        public string code { get; set; }
        public object paramjson { get; set; }
    }

    /// <summary>
    /// 产品后台的应答：状态、说明和内容（Base64 编码的 UTF-8 文本）
    /// </summary>
    public class HttpPostResult
    {
        public int Status { get; set; }
        public string RetMsg { get; set; }
        public string ResultContent { get; set; }
    }

    /// <summary>
    /// 产品后台的列表应答
    /// </summary>
    public class baseHttpBack<T>
    {
        public bool Succ { get; set; }
        public string ErrMsg { get; set; }
        public List<T> jsonlb { get; set; }
    }
}
