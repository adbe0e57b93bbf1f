/*
 * Helpers for VAT declarations: reading the declaration environment from the INI file, first and
 * last days of a yyyyMM month, picking and comparing filled-in values, normalizing dates, building
 * a signed request and turning an object into XML. Values from ComSet are read again on every
 * access, and nothing here is cached. A request is built by filling a ReqDataClass and calling
 * InitRequestParamGenerator.generate. That call stamps the current time and hashes xml, timestamp
 * and productId together, so the receiver can recompute the sign from the same fields.
 * SystemXmlGenerator goes through JSON, so the XML element names follow the object's serialized
 * property names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json;
using Solritix.Api.FrameWork.INI;

namespace Solritix.Api
{
    /// <summary>
    /// 申报环境：[Setting] DeclareType（sc 正式、dev 开发、px_cs 培训测试，默认 sc）和 cs_db_code（申报表模板库代码）
    /// </summary>
    public static class ComSet
    {
        public static DeclareType setting
        {
            get
            {
                DeclareType type;
                // Enum.TryParse without ignoreCase is case-sensitive, so "DEV" falls back to sc.
                // Numeric text also parses, so "1" gives dev.
                return Enum.TryParse(INIHelper.ReadString("Setting", "DeclareType", "sc"), out type) ? type : DeclareType.sc;
            }
        }

        public static bool isdev { get { return setting == DeclareType.dev; } }

        public static string cs_db_code { get { return INIHelper.ReadString("Setting", "cs_db_code", ""); } }
    }

    /// <summary>
    /// 申报环境
    /// </summary>
    public enum DeclareType
    {
        /// <summary>
        /// sc is 0, the default enum value, and also the fallback when the setting cannot be
        /// parsed.
        /// </summary>
        sc,
        dev,
        px_cs
    }

    /// <summary>
    /// 申报报文的签名版本：Bigger 用 MD5，biggest 用 SHA256
    /// </summary>
    public enum SignVersionState
    {
        /// <summary>
        /// Compared with ReqDataClass.signversion in generate: only 3 selects SHA256, and 2, 0 or
        /// any other number uses MD5.
        /// </summary>
        Bigger = 2,
        biggest = 3
    }

    /// <summary>
    /// 月份（yyyyMM）的首日、末日，yyyyMMdd
    /// </summary>
    public static class DateTimeExt
    {
        public static string getMonthFirstDay(int yyyyMM)
        {
            // The year and month are split arithmetically, so 202402 gives year 2024 and month 2,
            // which is "20240201". A month outside 1–12, such as 202413, makes the DateTime
            // constructor throw.
            return new DateTime(yyyyMM / 100, yyyyMM % 100, 1).ToString("yyyyMMdd");
        }

        public static string getMonthLastDay(int yyyyMM)
        {
            // The day before the first of the next month, so leap years come out right: 202402
            // goes to 20240301 and then back one day to "20240229".
            return new DateTime(yyyyMM / 100, yyyyMM % 100, 1).AddMonths(1).AddDays(-1).ToString("yyyyMMdd");
        }
    }

    /// <summary>
    /// 比对用的文本：去掉首尾空白，null 为 ""
    /// </summary>
    public class EqClass
    {
        public string eqCheckStr(string s)
        {
            return (s ?? "").Trim();
        }
    }

    /// <summary>
    /// 一般纳税人增值税申报用的文本扩展
    /// </summary>
    public static class YbnsrZzsStringExtensions
    {
        /// <summary>
        /// 第一个非空白的值（本身，再依次为候选），都空白时为 ""
        /// </summary>
        public static string value(this string s, params string[] others)
        {
            // The string itself is tried first, then the others in order. Whitespace-only counts
            // as empty, and the chosen value is returned untrimmed: "  ".value(null, "A") gives
            // "A".
            return new[] { s }.Concat(others).FirstOrDefault(e => !string.IsNullOrWhiteSpace(e)) ?? "";
        }

        /// <summary>
        /// 填写值与企业信息比对：一方为空取另一方；两者不同时提示 label 与企业信息不一致
        /// </summary>
        public static string checkOut(this string s, string check, string label)
        {
            // Only s is trimmed before comparing, and check is compared as given. So " 123 "
            // against "123" passes, while "123" against " 123" throws.
            if (!string.IsNullOrWhiteSpace(s) && !string.IsNullOrWhiteSpace(check) && s.Trim() != check)
                throw new MsgException($"{label}[{s}]与企业信息[{check}]不一致");
            // When either side is blank, the non-blank one is returned; when both are blank, "".
            // After a passed comparison, s is returned untrimmed.
            return s.value(check);
        }

        /// <summary>
        /// 减免期间的日期：空为 ""，晚于所属期止时取所属期止
        /// </summary>
        public static string VaildNsrztDate(this string date, string skssqz)
        {
            if (string.IsNullOrWhiteSpace(date))
                return "";
            // Both are compared as yyyyMMdd numbers, so "2024-05-31" against "20240430" is
            // 20240531 > 20240430 and returns skssqz exactly as passed, format unchanged. If
            // skssqz is not numeric, it becomes 0 and any real date returns skssqz.
            return date.toDateLong() > skssqz.toDateLong() ? skssqz : date;
        }

        /// <summary>
        /// yyyy-MM-dd 或 yyyyMMdd 转成 yyyyMMdd 的整数，不是日期时为 0
        /// </summary>
        public static long toDateLong(this string date)
        {
            long value;
            // Only the dashes are removed, and the digits are not checked to be a date:
            // "2024-03-05" gives 20240305, "12345" gives 12345, and null or "" gives 0.
            // Surrounding whitespace is accepted by the default integer parsing.
            return long.TryParse((date ?? "").Replace("-", ""), out value) ? value : 0;
        }

        /// <summary>
        /// yyyyMMdd 转 yyyy-MM-dd
        /// </summary>
        public static string skssDateConvertEn(this string date)
        {
            DateTime d;
            // Anything that is not exactly yyyyMMdd, including null, comes back unchanged.
            return DateTime.TryParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d.ToString("yyyy-MM-dd") : date;
        }

        public static bool isNullOrWhiteSpace(this string s)
        {
            return string.IsNullOrWhiteSpace(s);
        }

        public static string toJsonString(this object obj)
        {
            return obj.ToJsonString();
        }

        public static string toMyString(this object obj)
        {
            return obj.ToMyString();
        }

        internal static CorNode getMyV(this Dictionary<int, CorNode> dic, int xh)
        {
            CorNode node;
            // A null dictionary or a missing key both give null rather than throwing.
            return dic != null && dic.TryGetValue(xh, out node) ? node : null;
        }
    }

    /// <summary>
    /// 申报报文的请求数据
    /// </summary>
    public class ReqDataClass
    {
        public string declareData { get; set; }
        public string xml { get; set; }
        public int productId { get; set; }
        /// <summary>
        /// 3 selects SHA256 when signing in generate; any other value signs with MD5.
        /// </summary>
        public int signversion { get; set; }
        public string yhzh { get; set; }
        public string yhzh_life_id { get; set; }
    }

    /// <summary>
    /// 申报请求：请求数据加时间戳和按签名版本算出的签名（报文、时间戳、产品的摘要）
    /// </summary>
    public class InitRequestParamGenerator
    {
        private readonly ReqDataClass data;

        public InitRequestParamGenerator(ReqDataClass data)
        {
            this.data = data;
        }

        public Dictionary<string, object> generate()
        {
            // Local time to the second. The same string is hashed and sent, so the two always
            // agree within one call.
            string timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
            // Plain concatenation with productId in decimal: xml "<a/>", timestamp
            // "20240301120000" and productId 5 hash the text "<a/>202403011200005". A null xml
            // adds nothing.
            byte[] text = Encoding.UTF8.GetBytes(data.xml + timestamp + data.productId);
            byte[] hash;
            // The cast gives both branches of the conditional one type. The using block disposes
            // the hash object after the single ComputeHash.
            using (HashAlgorithm algorithm = data.signversion == (int)SignVersionState.biggest ? (HashAlgorithm)SHA256.Create() : MD5.Create())
                hash = algorithm.ComputeHash(text);
            // sign is lowercase hex without dashes: 32 characters for MD5, 64 for SHA256.
            return new Dictionary<string, object>
            {
                ["declareData"] = data.declareData,
                ["xml"] = data.xml,
                ["productId"] = data.productId,
                ["signversion"] = data.signversion,
                ["yhzh"] = data.yhzh,
                ["yhzh_life_id"] = data.yhzh_life_id,
                ["timestamp"] = timestamp,
                ["sign"] = BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant()
            };
        }
    }

    /// <summary>
    /// 申报表转报文：对象按属性名写成元素，列表的每项写成同名元素；removeListCom 去掉空的列表，need_algin 缩进排版
    /// </summary>
    public static class SystemXmlGenerator
    {
        public static string generateTwo(object obj, bool removeListCom, bool need_algin)
        {
            // Newtonsoft wraps the JSON in a root element named taxML. JSON arrays become repeated
            // elements named after their property.
            XDocument doc = JsonConvert.DeserializeXNode(obj.ToJsonString(), "taxML");
            if (removeListCom)
                doc.Root.Descendants().Where(e => !e.HasElements && e.IsEmpty).ToList().ForEach(e => e.Remove());
            // Only the root element is written, so there is no XML declaration; need_algin chooses
            // indented or single-line output.
            return doc.Root.ToString(need_algin ? SaveOptions.None : SaveOptions.DisableFormatting);
        }
    }
}
