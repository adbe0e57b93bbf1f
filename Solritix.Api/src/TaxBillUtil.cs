/*
 * Reads and rewrites top-level fields of a bill JSON object. Each modify call parses the whole
 * text, sets the given fields and serializes it again as compact one-line JSON, leaving all other
 * fields as they were.
 */
using Newtonsoft.Json.Linq;

namespace Solritix.Api
{
    /// <summary>
    /// 读写申报表JSON（jsonData）里的税款所属期和 sfsqsb
    /// </summary>
    public class TaxBillUtil
    {
        public static string getSkssqq(string json)
        {
            // Null or empty input yields null rather than a parse error, and a bill without the
            // skssqq key also yields null.
            return string.IsNullOrEmpty(json) ? null : (string)JObject.Parse(json)["skssqq"];
        }

        public static string getSkssqz(string json)
        {
            return string.IsNullOrEmpty(json) ? null : (string)JObject.Parse(json)["skssqz"];
        }

        public static string modifySfsqsb(string json, string sfsqsb)
        {
            JObject bill = JObject.Parse(json);
            bill["sfsqsb"] = sfsqsb;
            return bill.ToString(Newtonsoft.Json.Formatting.None);
        }

        public static string modifySkssrq(string json, string skssqq, string skssqz)
        {
            JObject bill = JObject.Parse(json);
            bill["skssqq"] = skssqq;
            bill["skssqz"] = skssqz;
            return bill.ToString(Newtonsoft.Json.Formatting.None);
        }
    }
}
