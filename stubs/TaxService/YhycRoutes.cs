// Stand-in for the agent gateway's "one company, one tactics" (Yhyc) queries that
// OneCompanyOneTacticsInterface posts to drarotra/Yhyc. It is not the real gateway. One route
// answers every query by its "meth" from the rows seeded under "gateway.taxpayers.<nsrsbh>.yhyc",
// after checking the fixed operator code 99999999999999 with the taxpayer's login password (mmxx).
// Replies use the gateway envelope of GatewayRoutes.cs.
using System;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Stubs.TaxService
{
    public static class YhycRoutes
    {
        const string OperatorCode = "99999999999999";

        [Route("drarotra/Yhyc")]
        static StubReply Yhyc(StubRequest r)
        {
            var req = r.Json();
            var tp = GatewayRoutes.Taxpayer(r, (string)req["nsrsbh"]);
            if (tp == null || (string)tp["djxh"] != (string)req["djxh"]) return GatewayRoutes.NoTaxpayer((string)req["nsrsbh"]);
            if ((string)req["czydm"] != OperatorCode || (string)req["password"] != (string)tp["mmxx"])
                return GatewayRoutes.Envelope(GatewayRoutes.Inner(false, "操作员代码或密码不正确"));
            var data = tp["yhyc"] as JObject ?? new JObject();
            string meth = (string)req["meth"];
            var inner = GatewayRoutes.Inner(true, "查询成功");
            switch (meth)
            {
                case "sfglfwsxqd":
                    var nsrxx = (JObject)(data["nsrxx"] ?? new JObject()).DeepClone();
                    Owner(nsrxx, tp);
                    inner["sfglfwsxqd_nsrxxGrid"] = Grid("sfglfwsxqd_nsrxx", new JArray(nsrxx));
                    foreach (var section in (data["sfglfwsxqd"] as JObject ?? new JObject()).Properties())
                        inner["sfglfwsxqd_" + section.Name + "Grid"] = Grid("sfglfwsxqd_" + section.Name, section.Value);
                    break;
                case "fplytz":
                    string end = Day((string)req["jzrq"]);
                    inner["fplytzGrid"] = Grid(meth, Rows(data, meth).Where(x => string.CompareOrdinal((string)x["lyrq"], end) <= 0).Select(x => Owner(x, tp)));
                    break;
                case "sfjntz":
                    inner["sfjntzGrid"] = Grid(meth, new[] { Payments(data["sfjntz"] as JObject ?? new JObject(), Day((string)req["jzrq"]).Substring(0, 7)) });
                    break;
                case "sfjjfa_list":
                    inner["sfjjfa_listGrid"] = Grid(meth, Rows(data, "sfjjfa").Select(x => { x.Remove("obj"); x.Remove("files"); x["nsrsbh"] = req["nsrsbh"]; return x; }));
                    break;
                case "sfjjfa_obj":
                case "sfjjfa_t":
                    string id = (string)(meth == "sfjjfa_obj" ? req["id"] : req["biz_key"]);
                    var plan = Rows(data, "sfjjfa").FirstOrDefault(x => (string)x["id"] == id);
                    if (plan == null) return GatewayRoutes.Envelope(GatewayRoutes.Inner(false, "未找到事项" + id));
                    inner[meth + "Grid"] = Grid(meth, plan[meth == "sfjjfa_obj" ? "obj" : "files"] ?? new JArray());
                    break;
                case "ssfxtxtz":
                    inner["ssfxtxtzGrid"] = Grid(meth, Rows(data, meth).Select(x =>
                    {
                        var details = x["mx"] as JArray ?? new JArray();
                        x["bjsk_hj"] = details.Sum(m => decimal.Parse((string)m["bjje"], CultureInfo.InvariantCulture)).ToString("0.00", CultureInfo.InvariantCulture);
                        x.Remove("mx");
                        return Owner(x, tp);
                    }));
                    break;
                case "ssfxtxtz_mx":
                    var risk = Rows(data, "ssfxtxtz").FirstOrDefault(x => (string)x["ssfxtxtz_id"] == (string)req["ssfxtxtz_id"]);
                    if (risk == null) return GatewayRoutes.Envelope(GatewayRoutes.Inner(false, "未找到风险提醒" + (string)req["ssfxtxtz_id"]));
                    inner["ssfxtxtz_mxGrid"] = Grid(meth, (risk["mx"] as JArray ?? new JArray()).Cast<JObject>().Select(m =>
                    {
                        m["ssfxtxtz_id"] = risk["ssfxtxtz_id"];
                        m["sxrw_tssj"] = risk["sxrw_tssj"];
                        return Owner(m, tp);
                    }));
                    break;
                case "yhxs":
                    string month = Day((string)req["jzrq"]).Substring(0, 7);
                    inner["yhxsGrid"] = Grid(meth, Rows(data, meth).Select(x =>
                    {
                        var byMonth = x["yh"] as JObject ?? new JObject();
                        x.Remove("yh");
                        x["yhje_bq"] = Amount(byMonth, month, month);
                        x["yhje_bnlj"] = Amount(byMonth, month.Substring(0, 4) + "-01", month);
                        return x;
                    }));
                    break;
                default:
                    return GatewayRoutes.Envelope(GatewayRoutes.Inner(false, "未知方法" + meth));
            }
            return GatewayRoutes.Envelope(inner);
        }

        /// <summary>Copies of the seeded rows of one query.</summary>
        static JObject[] Rows(JObject data, string name)
        {
            return (data[name] as JArray ?? new JArray()).Cast<JObject>().Select(x => (JObject)x.DeepClone()).ToArray();
        }

        static JObject Grid(string name, object rows)
        {
            return new JObject { [name + "Gridlb"] = rows as JToken ?? new JArray(rows) };
        }

        /// <summary>Stamps a row with the taxpayer it belongs to.</summary>
        static JObject Owner(JObject row, JObject tp)
        {
            row["djxh"] = tp["djxh"];
            row["nsrsbh"] = ((JProperty)tp.Parent).Name;
            row["nsrmc"] = tp["nsrmc"];
            return row;
        }

        /// <summary>The deadline as yyyy-MM-dd; none means today.</summary>
        static string Day(string jzrq)
        {
            return string.IsNullOrEmpty(jzrq) ? DateTime.Today.ToString("yyyy-MM-dd")
                : DateTime.ParseExact(jzrq.Replace("-", ""), "yyyyMMdd", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
        }

        /// <summary>Sum of the monthly values (keyed yyyy-MM) from one month to another.</summary>
        static string Amount(JObject byMonth, string from, string to)
        {
            return byMonth.Properties().Where(p => string.CompareOrdinal(p.Name, from) >= 0 && string.CompareOrdinal(p.Name, to) <= 0)
                .Sum(p => decimal.Parse((string)p.Value, CultureInfo.InvariantCulture)).ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The payment line of a month from the monthly figures {jsyj, ynse, yhje, sjje} (keyed yyyy-MM):
        /// _bq the month, _bnlj the year up to it, _hb the month before, _tb the month a year before;
        /// bqybtse = ynse - yhje, qse = bqybtse - sjje.
        /// </summary>
        static JObject Payments(JObject months, string month)
        {
            var at = DateTime.ParseExact(month, "yyyy-MM", CultureInfo.InvariantCulture);
            string hb = at.AddMonths(-1).ToString("yyyy-MM"), tb = at.AddYears(-1).ToString("yyyy-MM"), jan = month.Substring(0, 4) + "-01";
            var line = new JObject();
            foreach (var key in new[] { "jsyj_bq", "jsyj_bnlj", "ynse_bq", "ynse_hb", "ynse_bnlj", "ynse_tb", "bqybtse_bq", "bqybtse_bnlj", "yhje_bq", "yhje_bnlj", "yhje_tb",
                "sjje_bq", "sjje_hb", "sjje_bnlj", "sjje_tb", "qse_bq", "qse_bnlj", "qse_tb" })
            {
                string field = key.Substring(0, key.LastIndexOf('_')), period = key.Substring(field.Length + 1);
                var values = new JObject(months.Properties().Select(p => new JProperty(p.Name, Value(p.Value, field))));
                string to = period == "hb" ? hb : period == "tb" ? tb : month;
                line[key] = Amount(values, period == "bnlj" ? jan : to, to);
            }
            return line;
        }

        static string Value(JToken row, string field)
        {
            Func<string, decimal> d = k => decimal.Parse((string)row[k] ?? "0", CultureInfo.InvariantCulture);
            decimal v = field == "bqybtse" ? d("ynse") - d("yhje") : field == "qse" ? d("ynse") - d("yhje") - d("sjje") : d(field);
            return v.ToString(CultureInfo.InvariantCulture);
        }
    }
}
