/*
 * Builds the signed form body for the upload service; the JSON text is produced once and used both
 * for hashing and, URL-encoded, as the data field.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Newtonsoft.Json;

namespace Solritix.Api.FrameWork
{
    public static partial class SolritixUtils
    {
        /// <summary>
        /// 上传服务的请求体（表单）：data（JSON）、timestamp、method 和 sign = MD5(data + timestamp + method + signkey)
        /// </summary>
        public static string GetSignature(object data, long timestamp, string method, string signkey)
        {
            string json = JsonConvert.SerializeObject(data);
            string sign;
            using (MD5 md5 = MD5.Create())
            {
                // The hash input is the unencoded text in the order JSON, timestamp, method,
                // signkey; signkey itself never goes into the body.
                sign = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(json + timestamp + method + signkey)).Select(b => b.ToString("x2")));
            }
            return "data=" + HttpUtility.UrlEncode(json) + "&timestamp=" + timestamp + "&method=" + HttpUtility.UrlEncode(method) + "&sign=" + sign;
        }
    }
}
