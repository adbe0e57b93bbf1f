/*
 * Calls the payment-method service whose root is ServiceUrlModel.ServDomain. GetSignature hashes a
 * body, a timestamp and the StaticValue.Des3key value. CallAPI sends a body with headers taken
 * from a JSON object, and PasrseJson turns the reply envelope into a Result whose Data is the raw
 * data token.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Solritix.Api.FrameWork.Http;

namespace Solritix.Api
{
    /// <summary>
    /// 缴款方式接口的调用：地址、签名、请求与返回解析
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// 接口根地址
        /// </summary>
        public static string Url
        {
            get { return ServiceUrlModel.ServDomain; }
        }

        /// <summary>
        /// 签名：请求内容 + 时间戳 + 密钥 的MD5（小写十六进制）
        /// </summary>
        public static string GetSignature(string json, string timestamp)
        {
            using (var md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(json + timestamp + StaticValue.Des3key));
                // Dropping the dashes and lowercasing gives 32 lowercase hex digits, so a hash
                // beginning with the bytes 0xAB 0x01 is written "ab01...".
                return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
        }

        /// <summary>
        /// 发送请求；headerJson 的每个字段作为一个请求头（对象取其JSON文本）
        /// </summary>
        public static string CallAPI(string url, string body, string method, string headerJson)
        {
            var item = new HttpItem { URL = url, Method = method.ToUpperInvariant(), Postdata = body };
            foreach (var p in JObject.Parse(headerJson).Properties())
            {
                // String values become the header text unchanged. Numbers, booleans and objects
                // become compact JSON text, so 5 becomes "5" and an object stays as {"a":1}.
                item.Header[p.Name] = p.Value.Type == JTokenType.String ? (string)p.Value : p.Value.ToString(Formatting.None);
            }
            return new HttpHelper().GetHtml(item).Html;
        }

        /// <summary>
        /// 解析 {rtnCode, msg, data}：rtnCode 为 1 时成功
        /// </summary>
        public static Result PasrseJson(string json)
        {
            var reply = JObject.Parse(json);
            // rtnCode is compared as text, so a numeric 1 in the reply also counts as success,
            // since the token cast gives "1".
            return new Result
            {
                Code = (string)reply["rtnCode"],
                Success = (string)reply["rtnCode"] == "1",
                Msg = (string)reply["msg"],
                Data = reply["data"]
            };
        }
    }
}
