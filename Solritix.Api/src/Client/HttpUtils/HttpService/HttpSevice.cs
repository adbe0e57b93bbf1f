/*
 * Wraps calls to the data-exchange service. Each business code becomes a path under the configured
 * service address, and the request is a JSON body of taxpayer and period fields. The reply is
 * either passed back raw or split by its rtnCode into success data and a failure message.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Solritix.Api.FrameWork.Http;
using Solritix.Api.FrameWork.INI;

namespace Solritix.Api.Client.HttpUtils.HttpService
{
    /// <summary>
    /// 数据交换服务的结果类型
    /// </summary>
    public enum ResultType
    {
        SUCCESS,
        FAIL
    }

    /// <summary>
    /// 数据交换服务的结果：成功时 ResultData 为返回数据（JSON 文本），失败时为服务的提示
    /// </summary>
    public class HttpSeviceResult
    {
        public ResultType ResultType { get; set; }
        public object ResultData { get; set; }
    }

    /// <summary>
    /// 数据交换服务：JSON POST 到 [Setting] defaultServiceUrl + "cwbb/" + 业务类型代码；
    /// 应答 {rtnCode: "1" 成功 / 其他失败, msg, data}
    /// </summary>
    public static class HttpSevice
    {
        private static string post(string code, object body)
        {
            // The base address is read from solritix.user.cfg in the application directory on
            // every call. It is joined to "cwbb/" directly, so it needs its own trailing slash.
            string serviceUrl = INIHelper.ReadString("Setting", "defaultServiceUrl", "", AppDomain.CurrentDomain.BaseDirectory + "solritix.user.cfg");
            return HttpHelper.Post(serviceUrl + "cwbb/" + code, JsonConvert.SerializeObject(body));
        }

        /// <summary>
        /// 按纳税人、登记序号和所属期取数据，返回结果类型和数据
        /// </summary>
        public static HttpSeviceResult DataTransferHttpWebService(string code, string nsrsbh, string djxh, string skssqq, string skssqz)
        {
            // A reply that is not a JSON object makes Parse throw, and nothing here catches it.
            JObject reply = JObject.Parse(post(code, new { nsrsbh, djxh, skssqq, skssqz }));
            if ((string)reply["rtnCode"] == "1")
            {
                // Data is re-serialized without indentation; a reply with no data property gives
                // null.
                return new HttpSeviceResult { ResultType = ResultType.SUCCESS, ResultData = reply["data"]?.ToString(Formatting.None) };
            }
            // Any rtnCode other than the string "1", including a missing one, counts as failure; a
            // missing msg becomes an empty string.
            return new HttpSeviceResult { ResultType = ResultType.FAIL, ResultData = (string)reply["msg"] ?? "" };
        }

        /// <summary>
        /// 按纳税人和所属期取数据，返回应答文本
        /// </summary>
        public static string DataTransferHttplWebService(string code, string nsrsbh, string skssqq, string skssqz)
        {
            // Unlike the method above, no djxh is sent and the reply is returned without any
            // check.
            return post(code, new { nsrsbh, skssqq, skssqz });
        }
    }
}
