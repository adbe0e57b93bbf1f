/*
 * Collects the settings of one POST request in a single HttpItem through chained calls that each
 * change that same item. HttpHelper sends the request only when DownloadString is called, and
 * DownloadString returns the response text decoded with the given encoding.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Solritix.Api;
using Solritix.Api.FrameWork.Http;

namespace TalleVel.Tool
{
    /// <summary>
    /// 电子税务局应用请求的链式写法：BuildRequest(url).UseSETHeader(url, 表单串).UseContent(内容).DownloadString(编码)，经 HttpHelper 以 POST 发送
    /// </summary>
    public class WebClientWrapper
    {
        private readonly HttpItem item;

        private WebClientWrapper(string url)
        {
            item = new HttpItem { URL = url, Method = "POST", PostDataType = PostDataType.Byte };
        }

        public static WebClientWrapper BuildRequest(string url)
        {
            return new WebClientWrapper(url);
        }

        /// <summary>
        /// SET 请求头：地址与表单串的 MD5
        /// </summary>
        public WebClientWrapper UseSETHeader(string url, string formBody)
        {
            using (MD5 md5 = MD5.Create())
            {
                // Hashes the UTF-8 bytes of url + "?" + formBody and stores 32 uppercase hex
                // digits, because BitConverter writes uppercase pairs joined by dashes.
                item.Header["SET"] = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(url + "?" + formBody))).Replace("-", "");
            }
            return this;
        }

        /// <summary>
        /// 请求内容：以 { 开头按 JSON 发送，否则按表单
        /// </summary>
        public WebClientWrapper UseContent(byte[] content)
        {
            item.PostdataByte = content;
            // Only the first byte is checked. A body starting with '{' is sent as JSON, and
            // anything else, including an empty body, is sent as a form.
            item.ContentType = content.Length > 0 && content[0] == (byte)'{' ? "application/json; charset=utf-8" : "application/x-www-form-urlencoded; charset=utf-8";
            return this;
        }

        public string DownloadString(Encoding encoding)
        {
            item.Encoding = encoding;
            return new HttpHelper().GetHtml(item).Html;
        }
    }
}
