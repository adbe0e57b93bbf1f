/*
 * Builds an XML request from a template file beside the program, posts it to the configured
 * tax-service address and reads the JSON reply into a type the caller chooses. The template and
 * the parameters meet only by name: each {key} placeholder is replaced with the XML-escaped value
 * of the JSON property of the same name.
 */
using System;
using System.IO;
using System.Security;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Solritix.Api.FrameWork.Http;
using Solritix.Api.FrameWork.INI;

namespace Solritix.Api
{
    /// <summary>
    /// 办税接口：用程序目录下的 XML 报文模板组织请求，POST 到 [Setting] BsApiUrl + 发布地址，应答 JSON 读为 T
    /// </summary>
    public static class BsApi
    {
        public static string BaseUrl
        {
            get { return INIHelper.ReadString("Setting", "BsApiUrl", ""); }
        }

        /// <summary>
        /// 模板中的 {键} 换为参数（单引号 JSON）中同名的值；ResultBody 为读出的 T
        /// </summary>
        public static Result dataMerging<T>(string xmlfileurl, string releaseurl, string param)
        {
            // The path is relative to the application base directory, so a missing file throws
            // before anything is sent.
            string xml = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, xmlfileurl));
            foreach (var item in JObject.Parse(param).Properties())
            {
                // Placeholders with no matching property stay in the XML as written. Values are
                // escaped so that characters such as & or < cannot break the document; for
                // example, "A&B" becomes "A&amp;B".
                xml = xml.Replace("{" + item.Name + "}", SecurityElement.Escape((string)item.Value));
            }
            string reply = HttpHelper.Post(BaseUrl + releaseurl, xml, "application/xml; charset=utf-8");
            T body = JsonConvert.DeserializeObject<T>(reply);
            // success only reports that the reply deserialized to a non-null T; it does not look
            // at any status inside the reply.
            return new Result { success = body != null, ResultBody = body };
        }
    }
}
