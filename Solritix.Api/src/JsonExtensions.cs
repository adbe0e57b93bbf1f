using System;
using System.Text;
using Newtonsoft.Json;

namespace Solritix.Api
{
    /// <summary>
    /// JSON 与文本的转换
    /// </summary>
    public static class JsonExtensions
    {
        /// <summary>
        /// 对象转 JSON 文本
        /// </summary>
        public static string ToJsonString(this object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// JSON 文本（或别的对象按其 JSON）转成 T
        /// </summary>
        public static T ToJsonString<T>(this object json)
        {
            return JsonConvert.DeserializeObject<T>(json as string ?? JsonConvert.SerializeObject(json));
        }

        /// <summary>
        /// JSON 文本转成 T
        /// </summary>
        public static T ToMyObject<T>(this string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// 文本转整数，不是整数时为 0
        /// </summary>
        public static int toint(this string s)
        {
            int value;
            return int.TryParse(s, out value) ? value : 0;
        }

        /// <summary>
        /// 枚举值的整数
        /// </summary>
        public static int toint(this Enum e)
        {
            return Convert.ToInt32(e);
        }

        /// <summary>
        /// Base64 文本转字节
        /// </summary>
        public static byte[] ToMyBytes(this string base64)
        {
            return Convert.FromBase64String(base64 ?? "");
        }

        /// <summary>
        /// 字节按 UTF-8 转文本，其他对象取其文本，null 为 ""
        /// </summary>
        public static string ToMyString(this object obj)
        {
            var bytes = obj as byte[];
            return bytes != null ? Encoding.UTF8.GetString(bytes) : obj == null ? "" : obj.ToString();
        }
    }

    /// <summary>
    /// 产品后台应答的状态
    /// </summary>
    public enum DeclareFrom
    {
        Status_Succ = 1
    }

    /// <summary>
    /// 申报报文的常量
    /// </summary>
    public static class DeclareToXmlConsts
    {
        /// <summary>
        /// 税款性质：本期正常申报
        /// </summary>
        public const string taxNature_ben_zc = "1";
    }

    /// <summary>
    /// 一般纳税人增值税接口的结果：Status 1 成功、0 失败，Content 为内容的 JSON 文本
    /// </summary>
    public class ResultBuilder
    {
        public Result Fail(string msg)
        {
            return new Result { Status = 0, Msg = msg };
        }

        public Result Success(object content)
        {
            return new Result { Status = DeclareFrom.Status_Succ.toint(), Content = content.ToJsonString() };
        }
    }
}
