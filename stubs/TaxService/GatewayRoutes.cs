// Stand-in for the agent gateway ("Drarotra") that Drarotra_WebApi posts to: assessed collection
// (Hdzs), first filing, registration categories, local collection and relief-nature codes. It is not
// the real gateway. Every reply is the envelope {code, msg, data:"<inner json>"}, the inner object
// {rtnCode:"1"|"2", msg, ...} computed from the taxpayers seeded under "gateway.taxpayers" (keyed by
// nsrsbh) and from what clients posted before.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Stubs.TaxService
{
    public static class GatewayRoutes
    {
        internal static JObject Taxpayer(StubRequest r, string nsrsbh)
        {
            return r.State.SelectToken("gateway.taxpayers")?[nsrsbh ?? ""] as JObject;
        }

        internal static StubReply Envelope(JObject inner)
        {
            return new JObject { ["code"] = "0", ["msg"] = "", ["data"] = inner.ToString(Newtonsoft.Json.Formatting.None) };
        }

        internal static JObject Inner(bool ok, string msg)
        {
            return new JObject { ["rtnCode"] = ok ? "1" : "2", ["msg"] = msg };
        }

        /// <summary>The gateway's own failure: no inner data, the reason in the envelope.</summary>
        internal static StubReply NoTaxpayer(string nsrsbh)
        {
            return new JObject { ["code"] = "1", ["msg"] = "未找到纳税人" + nsrsbh, ["data"] = null };
        }

        static DateTime Day(string text)
        {
            return DateTime.ParseExact(text.Replace("-", ""), new[] { "yyyyMMdd", "yyyyMM" }, null, System.Globalization.DateTimeStyles.None);
        }

        [Route("drarotra/ChkIsHdzs")]
        static StubReply ChkIsHdzs(StubRequest r)
        {
            var req = r.Json();
            var tp = Taxpayer(r, (string)req["nsrsbh"]);
            if (tp == null) return NoTaxpayer((string)req["nsrsbh"]);
            if ((string)req["sfxx"] != (string)tp["sfxx"] || (string)req["mmxx"] != (string)tp["mmxx"])
                return Envelope(Inner(false, "身份信息或密码不正确"));
            bool hdzs = (string)tp["zsfs"] == "hdzs";
            var inner = Inner(hdzs, hdzs ? "核定征收" : "查账征收");
            inner["kkfs"] = tp["kkfs"];
            return Envelope(inner);
        }

        /// <summary>Fixed-quota rows whose assessed period overlaps the asked period; sjzxqz is where that overlap ends.</summary>
        [Route("drarotra/GetHdzsInfo")]
        static StubReply GetHdzsInfo(StubRequest r)
        {
            var req = r.Json();
            var tp = Taxpayer(r, (string)req["nsrsbh"]);
            if (tp == null) return NoTaxpayer((string)req["nsrsbh"]);
            var jdxx = JObject.Parse((string)req["jdxx"]);
            DateTime q = Day((string)jdxx["skssqq"]), z = Day((string)jdxx["skssqz"]);
            var rows = new JArray();
            foreach (JObject row in (tp["dqdehd"] as JArray ?? new JArray()).Cast<JObject>())
            {
                DateTime hq = Day((string)row["hdzxqq"]), hz = Day((string)row["hdzxqz"]);
                if (hq > z || hz < q) continue;
                var copy = (JObject)row.DeepClone();
                copy["sjzxqz"] = (hz < z ? hz : z).ToString("yyyy-MM-dd");
                rows.Add(copy);
            }
            var inner = Inner(true, "查询成功");
            inner["sfzgpb"] = tp["sfzgpb"];
            inner["sfdqdeh"] = rows.Count > 0 ? "Y" : "N";
            inner["dqdehdxxGrid"] = new JObject { ["dqdehdxxGridlb"] = rows };
            return Envelope(inner);
        }

        /// <summary>First filing: no filing record and no commitment stored for the taxpayer yet.</summary>
        [Route("drarotra/getSfsh")]
        static StubReply GetSfsh(StubRequest r)
        {
            var req = r.Json();
            var tp = Taxpayer(r, (string)req["nsrsbh"]);
            if (tp == null || (string)tp["djxh"] != (string)req["djxh"]) return NoTaxpayer((string)req["nsrsbh"]);
            bool first = !(tp["sbjl"] as JArray ?? new JArray()).Any() && !(tp["lfdxx"] as JArray ?? new JArray()).Any();
            var inner = Inner(true, first ? "首次申报" : "非首次申报");
            inner["sfsh"] = first ? "Y" : "N";
            return Envelope(inner);
        }

        /// <summary>Registration categories still valid today (yxqq &lt;= today &lt;= yxqz).</summary>
        [Route("drarotra/QyzxxCx")]
        static StubReply QyzxxCx(StubRequest r)
        {
            var req = r.Json();
            var tp = Taxpayer(r, (string)req["nsrsbh"]);
            if (tp == null || (string)tp["djxh"] != (string)req["djxh"]) return NoTaxpayer((string)req["nsrsbh"]);
            var today = DateTime.Today;
            var rows = new JArray((tp["djlb"] as JArray ?? new JArray()).Cast<JObject>()
                .Where(x => Day((string)x["yxqq"]) <= today && today <= Day((string)x["yxqz"]))
                .Select(x => { var c = (JObject)x.DeepClone(); c["djxh"] = tp["djxh"]; return c; }));
            var inner = Inner(true, "查询成功");
            inner["scsbbz"] = rows.Count > 0 ? "" : "无有效登记类别";
            inner["DJDjhglglVOGrid"] = new JObject { ["DJDjhglglVOGridlb"] = rows };
            return Envelope(inner);
        }

        /// <summary>Local collection, routed by the posted request name: stores the taxpayer type or a commitment record.</summary>
        [Route("drarotra/ApiLocalCollection")]
        static StubReply ApiLocalCollection(StubRequest r)
        {
            var req = r.Json();
            var tp = Taxpayer(r, (string)req["nsrsbh"]);
            if (tp == null || (string)tp["djxh"] != (string)req["djxh"]) return NoTaxpayer((string)req["nsrsbh"]);
            switch ((string)req["request"])
            {
                case "bscj_api_local_collection.save_taxpayertype_bustype":
                    tp["taxpayerType"] = req["taxpayerType"];
                    tp["businessType"] = req["businessType"];
                    return Envelope(Inner(true, "企业类型保存成功"));
                case "bscj_api_local_collection.xinjian_lfdxx_GZYXGS":
                    var zspz = req["zspz"] as JObject;
                    if (zspz == null) return Envelope(Inner(false, "缺少征收品种"));
                    var list = tp["lfdxx"] as JArray ?? (JArray)(tp["lfdxx"] = new JArray());
                    var record = (JObject)zspz.DeepClone();
                    record["zgswskfjDm"] = req["zgswskfjDm"];
                    record["taxpayerType"] = tp["taxpayerType"];
                    record["version"] = req["version"];
                    list.Add(record);
                    var inner = Inner(true, "承诺书保存成功，共" + list.Count + "条");
                    inner["kkfs"] = tp["kkfs"];
                    return Envelope(inner);
                default:
                    return Envelope(Inner(false, "未知请求" + (string)req["request"]));
            }
        }

        /// <summary>Relief-nature codes for the voucher kind and registration type; "js" rows are reductions, "ms" exemptions.</summary>
        [Route("drarotra/JmxzDmCx")]
        static StubReply JmxzDmCx(StubRequest r)
        {
            var req = r.Json();
            var tp = Taxpayer(r, (string)req["nsrsbh"]);
            if (tp == null) return NoTaxpayer((string)req["nsrsbh"]);
            var rows = (tp["jmxz"] as JArray ?? new JArray()).Cast<JObject>()
                .Where(x => (string)x["yzpzzlDm"] == (string)req["yzpzzlDm"] && (string)x["djzclxDm"] == (string)req["djzclxDm"]).ToList();
            JArray Pick(string lx) => new JArray(rows.Where(x => (string)x["lx"] == lx).Select(x => new JObject
            {
                ["zsxmdm"] = x["zsxmdm"], ["jmxzdm"] = x["jmxzdm"], ["jmxzmc"] = x["jmxzmc"], ["jmsbz"] = x["jmsbz"], ["swsxdm"] = x["swsxdm"]
            }));
            var inner = Inner(rows.Count > 0, rows.Count > 0 ? "查询成功" : "无可享受的减免性质");
            inner["jmxzjsGrid"] = new JObject { ["jmxzjsGridlb"] = Pick("js") };
            inner["jmxzmsGrid"] = new JObject { ["jmxzmsGridlb"] = Pick("ms") };
            return Envelope(inner);
        }
    }
}
