/*
 * Splits a parameter string into a dictionary, using XML-style or query-string parsing depending
 * on whether the trimmed text starts with '<'; null or empty input gives an empty dictionary.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;

namespace Solritix.Api
{
    /// <summary>
    /// 请求参数的拆分
    /// </summary>
    public class HttpUtils
    {
        /// <summary>
        /// 把 &lt;k&gt;v&lt;/k&gt; 形式（只取不含子元素的标签）或 a=b&amp;c=d 形式的参数拆成键值对
        /// </summary>
        public static Dictionary<string, string> GetUrlParam(string param)
        {
            var result = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(param))
            {
                return result;
            }
            if (param.TrimStart().StartsWith("<"))
            {
                // The backreference makes the closing tag match the opening one; tags with
                // attributes don't match, and a repeated tag keeps its last value.
                foreach (Match m in Regex.Matches(param, @"<(\w+)>([^<]*)</\1>"))
                {
                    result[m.Groups[1].Value] = HttpUtility.HtmlDecode(m.Groups[2].Value);
                }
                return result;
            }
            foreach (string pair in param.Split('&'))
            {
                int eq = pair.IndexOf('=');
                // Only the first '=' splits, so a=b=c gives a → b=c; a pair with no '=' or an
                // empty key is dropped.
                if (eq > 0)
                {
                    result[HttpUtility.UrlDecode(pair.Substring(0, eq))] = HttpUtility.UrlDecode(pair.Substring(eq + 1));
                }
            }
            return result;
        }
    }
}
