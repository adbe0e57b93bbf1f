using System;
using RestSharp;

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
        public ClientResult POST2(Method method, string resource, string jsonBody, string baseUrl)
        {
            var request = new RestRequest(resource, method);
            request.AddParameter("application/json", jsonBody, ParameterType.RequestBody);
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
            return new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month));
        }
    }
}
