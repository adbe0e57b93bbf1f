/*
 * Sends a query for pending declaration data to the store service and wraps the reply in a Result.
 */
using System;
using System.Collections;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Solritix.Tool;
using TalleVel.Tool;

namespace Solritix.Api
{
    /// <summary>
    /// 待申报数据查询
    /// </summary>
    public static class DeclareInterface
    {
        /// <summary>
        /// 按纳税人、数据代码 dm、页面 ph 与条件（如 skssqq、skssqz）查询待申报数据，读成 type；
        /// 表格可为数组，也可为 {xxGridlb:[…]}
        /// </summary>
        public static Result GetAsyncWrite(string nsrsbh, string dm, string ph, Type type, Hashtable param)
        {
            // The body is JSON with nsrsbh, dm, ph and params; @params only escapes the keyword,
            // and the JSON name is "params".
            string body = JsonConvert.SerializeObject(new { nsrsbh, dm, ph, @params = param });
            // The call blocks until the reply arrives; a reply that is not a JSON object makes
            // JObject.Parse throw.
            JObject reply = JObject.Parse(WebClientWrapper.BuildRequest(ThirdUtil.StoreUrl + "query").UseContent(Encoding.UTF8.GetBytes(body)).DownloadString(Encoding.UTF8));
            // Success requires code to be the string "0"; only then is data converted, so a
            // failure leaves data null.
            Result result = new Result { success = (string)reply["code"] == "0", message = (string)reply["message"] };
            if (result.success)
            {
                result.data = reply["data"].ToObject(type, JsonSerializer.Create(ObjectExtensions.LenientSettings));
            }
            return result;
        }
    }
}
