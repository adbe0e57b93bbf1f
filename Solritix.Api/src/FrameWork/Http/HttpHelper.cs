/*
 * Sends the HTTP request that an HttpItem describes and returns the status, body, cookies and
 * headers in an HttpResult. GetHtml takes the body from bytes, a file or a string. With no method
 * given, it uses GET or POST depending on whether there is a body. It reads error responses
 * instead of throwing. Post is a shortcut that sends a string and returns only the reply text.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Solritix.Api.FrameWork.Http
{
    /// <summary>
    /// 一次HTTP请求的参数
    /// </summary>
    public class HttpItem
    {
        public string URL { get; set; }
        /// <summary>
        /// GET 或 POST；有请求内容时默认 POST
        /// </summary>
        public string Method { get; set; }
        /// <summary>
        /// Used only when a body is sent.
        /// </summary>
        public string ContentType { get; set; } = "application/json; charset=utf-8";
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public PostDataType PostDataType { get; set; } = PostDataType.String;
        /// <summary>
        /// 请求内容（String）或文件路径（FilePath）
        /// </summary>
        public string Postdata { get; set; }
        public byte[] PostdataByte { get; set; }
        public WebHeaderCollection Header { get; set; } = new WebHeaderCollection();
        /// <summary>
        /// 请求时带上的Cookie（name=value; name2=value2）
        /// </summary>
        public string Cookie { get; set; }
        public ResultType ResultType { get; set; } = ResultType.String;
        public ResultCookieType ResultCookieType { get; set; } = ResultCookieType.String;
        /// <summary>
        /// Milliseconds; 100 seconds by default.
        /// </summary>
        public int Timeout { get; set; } = 100000;
    }

    /// <summary>
    /// 一次HTTP请求的结果
    /// </summary>
    public class HttpResult
    {
        public HttpStatusCode StatusCode { get; set; }
        public string Html { get; set; }
        public byte[] ResultByte { get; set; }
        public string Cookie { get; set; }
        public CookieCollection CookieCollection { get; set; }
        public WebHeaderCollection Header { get; set; }
    }

    /// <summary>
    /// 库里唯一的HTTP传输：其余各处的请求类都经由这里发送
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// 发送请求并读回结果；服务端的错误状态（4xx/5xx）也读回其内容，连接失败时抛出 WebException
        /// </summary>
        public HttpResult GetHtml(HttpItem item)
        {
            // Byte mode sends PostdataByte as is, FilePath mode reads the file named by Postdata,
            // and String mode encodes Postdata with item.Encoding, where null means no body.
            byte[] body = item.PostDataType == PostDataType.Byte ? item.PostdataByte
                : item.PostDataType == PostDataType.FilePath ? File.ReadAllBytes(item.Postdata)
                : item.Postdata == null ? null : item.Encoding.GetBytes(item.Postdata);
            var request = (HttpWebRequest)WebRequest.Create(item.URL);
            // An explicit Method wins; setting GET while also giving a body makes GetRequestStream
            // throw.
            request.Method = item.Method ?? (body == null ? "GET" : "POST");
            request.Timeout = item.Timeout;
            // Headers that HttpWebRequest reserves, such as Content-Type, cannot be added this way
            // and have to be set through the item's own fields.
            request.Headers.Add(item.Header);
            request.CookieContainer = new CookieContainer();
            if (!string.IsNullOrEmpty(item.Cookie))
            {
                // 有 CookieContainer 时请求头里的 Cookie 会被它替换，所以给定的 Cookie 放进容器
                request.CookieContainer.SetCookies(request.RequestUri, item.Cookie.Replace(';', ','));
            }
            if (body != null)
            {
                request.ContentType = item.ContentType;
                // ContentLength has to be set before the request stream is opened.
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = (HttpWebResponse)e.Response;
            }
            using (response)
            using (var buffer = new MemoryStream())
            {
                // The whole body is buffered, so ResultByte is set in every result.
                response.GetResponseStream().CopyTo(buffer);
                var result = new HttpResult { StatusCode = response.StatusCode, Header = response.Headers, CookieCollection = response.Cookies };
                result.ResultByte = buffer.ToArray();
                if (item.ResultType == ResultType.String)
                {
                    // Decoded with the request's encoding, whatever charset the response declares.
                    result.Html = item.Encoding.GetString(result.ResultByte);
                }
                if (item.ResultCookieType == ResultCookieType.String)
                {
                    // The raw Set-Cookie header, or null when the response has none.
                    result.Cookie = response.Headers[HttpResponseHeader.SetCookie];
                }
                return result;
            }
        }

        /// <summary>
        /// POST 文本并返回应答文本
        /// </summary>
        public static string Post(string url, string body, string contentType = "application/json; charset=utf-8", WebHeaderCollection header = null)
        {
            // A null body becomes an empty string, so the request is still a POST with a
            // zero-length body rather than a GET.
            var item = new HttpItem { URL = url, Postdata = body ?? "", ContentType = contentType };
            if (header != null)
            {
                // Copies the caller's headers into the item's own collection.
                item.Header.Add(header);
            }
            // Only the text is returned and the status is dropped, so an error page comes back as
            // ordinary text.
            return new HttpHelper().GetHtml(item).Html;
        }
    }
}
