/*
 * Small conversions shared across the library: amount text to decimal and back, blank checks, row
 * joining and dictionary matching.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Solritix.Api
{
    /// <summary>
    /// 库内通用的扩展方法
    /// </summary>
    public static partial class CommonExtensions
    {
        /// <summary>
        /// 文本转金额：null、空白或不能解析的文本为 0
        /// </summary>
        public static decimal ToDecimal(this string s)
        {
            decimal value;
            // Invariant culture with NumberStyles.Number accepts a sign, a decimal point and comma
            // group separators, so "1,234.50" gives 1234.50, while exponent forms such as "1E3"
            // give 0.
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0M;
        }

        /// <summary>
        /// 金额转文本，保留两位小数，如 3.5 得 "3.50"
        /// </summary>
        public static string ToStr(this decimal d)
        {
            // Extra digits are rounded to two places, and no group separator is written.
            return d.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// null 或只有空白
        /// </summary>
        public static bool IsEmptyString(this string s)
        {
            return string.IsNullOrWhiteSpace(s);
        }

        /// <summary>
        /// 各列以 " | " 连成一行显示文本，null 列为空
        /// </summary>
        public static string ToJoinString(this string[] values)
        {
            return string.Join(" | ", values.Select(v => v ?? ""));
        }

        /// <summary>
        /// s 是否为字典中某一项的完整显示文本（同时含有代码和说明）
        /// </summary>
        public static bool ContainsSubObjectString(this Dictionary<string, string> dic, string s)
        {
            // The key and the value may appear anywhere in s and in either order; an empty
            // dictionary always gives false.
            return !string.IsNullOrEmpty(s) && dic.Any(kv => s.Contains(kv.Key) && s.Contains(kv.Value));
        }

        /// <summary>
        /// 从 start 起至多 count 行，写成 [行1,行2,…]
        /// </summary>
        public static string ToArrayString<T>(this List<T> list, int start, int count)
        {
            // Items are written with their ToString and no quoting, so the result is valid JSON
            // only when the items already are; a start past the end gives "[]".
            return "[" + string.Join(",", list.Skip(start).Take(count)) + "]";
        }
    }
}
