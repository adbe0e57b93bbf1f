/*
 * Sends JSON requests through RestSharp and interprets the interface platform's replies.
 * RequestFactory turns a call into a ClientResult of status, message and body. GetParam wraps one
 * parameter row in the paramxxGrid envelope, posts it to the service domain and unpacks data when
 * rtnCode is "1". GetResponseInfo unpacks a result that has already been received and, when data
 * holds exactly one *Grid object, returns only that object.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Solritix.Api.InterfaceDeclare.Dto;
using Solritix.Core.Model;

namespace Solritix.Core.Helper
{
    /// <summary>
    /// REST调用结果：HTTP状态码、错误信息与响应正文
    /// </summary>
    public class ClientResult
    {
        public int Code { get; set; }
        public string Msg { get; set; }
        public string Data { get; set; }
    }

    /// <summary>
    /// 基于RestSharp的请求工厂
    /// </summary>
    public class RequestFactory
    {
        /// <summary>
        /// 以JSON正文向 baseUrl + resource 发送请求
        /// </summary>
        public ClientResult Execute(Method method, string resource, string jsonBody, string baseUrl)
        {
            var request = new RestRequest(resource, method);
            request.AddParameter("application/json", jsonBody, ParameterType.RequestBody);
            // A new client is built for each call. When no response arrives, RestSharp reports
            // status 0 and sets ErrorMessage, which then fills Msg.
            IRestResponse response = new RestClient(baseUrl).Execute(request);
            return new ClientResult
            {
                Code = (int)response.StatusCode,
                Msg = response.ErrorMessage ?? response.StatusDescription,
                Data = response.Content
            };
        }
    }

    public static class DateTimeExtensions
    {
        /// <summary>
        /// 当月最后一天（不含时间）
        /// </summary>
        public static DateTime LastDayOfMonth(this DateTime d)
        {
            // Rebuilding the date from year and month drops the time; for example, any moment in
            // February of a leap year gives the 29th at midnight.
            return new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month));
        }
    }
}

namespace Solritix.Core.Helper
{
    /// <summary>
    /// 税务机关接口平台：按服务编号查询，解析 {rtnCode, msg, ...} 返回
    /// </summary>
    public static class GetInterfaceInfo
    {
        /// <summary>
        /// 按服务编号 serviceId 查询，成功时 Data 为返回的 data 的JSON文本
        /// </summary>
        public static Result GetParam(string serviceId, InterfaceParamxxGridlb paramxx)
        {
            // Sends {"paramxxGrid":{"paramxxGridlb":[paramxx]}}, a list holding a single row.
            var body = new JObject { ["paramxxGrid"] = new JObject { ["paramxxGridlb"] = new JArray(JObject.FromObject(paramxx)) } };
            ClientResult cr = new RequestFactory().Execute(Method.POST, "interface/" + serviceId, body.ToString(Formatting.None), Solritix.Api.ServiceUrlModel.ServDomain);
            // Any status other than 200, including other 2xx codes, is a failure carrying the
            // transport message.
            if (cr.Code != 200)
            {
                return new Result { Msg = cr.Msg };
            }
            var reply = JObject.Parse(cr.Data);
            // rtnCode is compared as text, so a numeric 1 in the reply also casts to "1"; a
            // missing rtnCode counts as failure.
            if ((string)reply["rtnCode"] != "1")
            {
                return new Result { Msg = (string)reply["msg"] };
            }
            // Expects a data property and stores its compact JSON text in Data.
            return new Result { Success = true, Code = 200, Data = reply["data"].ToString(Formatting.None) };
        }

        /// <summary>
        /// 解析 {"data":X}：X.rtnCode 不为1时失败；X 只有一个 *Grid 对象时 Data 为该对象，否则为 X
        /// </summary>
        public static Result GetResponseInfo(ClientResult cr)
        {
            // Assumes the body holds a data object. The HTTP status is not checked here and is
            // only copied through.
            var reply = (JObject)JObject.Parse(cr.Data)["data"];
            if ((string)reply["rtnCode"] != "1")
            {
                return new Result { Code = cr.Code, Msg = (string)reply["msg"] };
            }
            var grids = reply.Properties().Where(p => p.Name.EndsWith("Grid") && p.Value is JObject).ToList();
            // For {"rtnCode":"1","aGrid":{…}}, Data is the aGrid object. With two such grids, or
            // when a grid is an array, Data is the whole of X, rtnCode included.
            JToken data = grids.Count == 1 ? grids[0].Value : reply;
            return new Result { Success = true, Code = cr.Code, Data = data.ToString(Formatting.None) };
        }
    }
}
