// Stand-in for the tax bureau's filing service (gap map 001-core §3.A): the library's HttpManager posts
// JSON to defaultServiceUrl + "sb/<api>" and names the taxpayer in the nsrsbh and djxh headers.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Stubs.TaxService
{
    internal static class FilingRoutes
    {
        /// <summary>The taxpayer named by the nsrsbh header (or the body's taxNo / nsrsbh), or null.</summary>
        internal static JObject Taxpayer(StubRequest r, string nsrsbh = null)
        {
            nsrsbh = nsrsbh ?? r.Headers["nsrsbh"] ?? r.Param("taxNo") ?? r.Param("nsrsbh");
            return string.IsNullOrEmpty(nsrsbh) ? null : r.State.SelectToken("taxpayers")?[nsrsbh] as JObject;
        }

        /// <summary>The period starting on skssqq, or the taxpayer's current period when skssqq is empty.</summary>
        internal static JObject Period(JObject taxpayer, string skssqq)
        {
            string key = string.IsNullOrEmpty(skssqq) ? (string)taxpayer["current"] : skssqq;
            return key == null ? null : taxpayer.SelectToken("periods")?[key] as JObject;
        }

        internal static bool Filed(JObject period)
        {
            return period != null && (bool?)period["filed"] == true;
        }

        /// <summary>The next serial number of this stand-in.</summary>
        internal static int Next(JObject state)
        {
            int n = ((int?)state["seq"] ?? 0) + 1;
            state["seq"] = n;
            return n;
        }

        [Route("getDeclareState")]
        static StubReply GetDeclareState(StubRequest r)
        {
            JObject t = Taxpayer(r), p = t == null ? null : Period(t, null);
            string djxh = r.Param("Djxh");
            if (p == null || (djxh != null && djxh != (string)t["djxh"]))
                return new JObject { ["data"] = new JObject { ["cxsHaveApply"] = "0" } };
            return new JObject
            {
                ["data"] = new JObject
                {
                    ["cxsHaveApply"] = Filed(p) ? "0" : "1",
                    ["nsqxdm"] = p["nsqxdm"],
                    ["skssqq"] = t["current"],
                    ["skssqz"] = p["skssqz"],
                    ["declareData"] = (string)p.SelectToken("saved.czBw") ?? ""
                }
            };
        }

        [Route("getFirstDeclare")]
        static StubReply GetFirstDeclare(StubRequest r)
        {
            JObject t = Taxpayer(r);
            if (t == null) return new JObject { ["data"] = "未找到纳税人信息" };
            bool anyFiled = t["periods"]?.Children<JProperty>().Any(p => Filed(p.Value as JObject)) == true;
            return new JObject { ["data"] = anyFiled ? "" : (string)t["firstDeclarePrompt"] ?? "" };
        }

        [Route("companyClassification")]
        static StubReply CompanyClassification(StubRequest r)
        {
            JObject t = Taxpayer(r);
            return new JObject { ["data"] = t == null ? "未找到纳税人信息" : (string)t["classificationPrompt"] ?? "" };
        }

        [Route("getSzDeclareInfo")]
        static StubReply GetSzDeclareInfo(StubRequest r)
        {
            JObject t = Taxpayer(r), p = t == null ? null : Period(t, null);
            if (p == null) return new JObject { ["code"] = "1", ["msg"] = "未找到纳税人信息", ["data"] = null };
            string zsxmDm = r.Param("zsxmDm"), skssqq = (string)t["current"];
            var sbb = (p["sbb"] as JObject)?.DeepClone() as JObject ?? new JObject();
            sbb["skssqq"] = skssqq;
            sbb["skssqz"] = p["skssqz"];
            var list = new JArray();
            foreach (JObject item in (p["zsxm"] as JArray ?? new JArray()).OfType<JObject>())
            {
                if (!string.IsNullOrEmpty(zsxmDm) && zsxmDm != (string)item["ZsxmDm"]) continue;
                var rec = (JObject)item.DeepClone();
                rec["Skssqq"] = skssqq;
                rec["Skssqz"] = p["skssqz"];
                rec["NsqxDm"] = p["nsqxdm"];
                rec["Sbzt"] = Filed(p) ? "1" : "0";
                rec["cxsStatus"] = Filed(p) ? "1" : "0";
                rec["jsonData"] = sbb.ToString(Newtonsoft.Json.Formatting.None);
                list.Add(rec);
            }
            return new JObject { ["code"] = "0", ["msg"] = "", ["data"] = new JObject { ["zsxmList"] = list } };
        }

        [Route("saveData")]
        static StubReply SaveData(StubRequest r)
        {
            JObject body = r.Json(), t = Taxpayer(r, (string)body["dlrNsrsbh"]);
            JObject p = t == null ? null : Period(t, (string)body["skssqq"]);
            if (p == null) return Fail("999001", "未找到纳税人或所属期");
            if (Filed(p)) return Fail("999002", "该所属期已申报");
            string czBw = (string)body["czBw"];
            if (string.IsNullOrEmpty(czBw)) return Fail("999002", "申报报文为空");
            string szsbbzxtxh = (string)t["djxh"] + ((string)body["skssqq"] ?? "").Replace("-", "") + Next(r.State).ToString("D4");
            p["saved"] = new JObject { ["czBw"] = czBw, ["szsbbzxtxh"] = szsbbzxtxh };
            return new JObject
            {
                ["returnCode"] = "0", ["msg"] = "",
                ["data"] = new JObject { ["oprateResultSzsbbzxtxh"] = new JObject { ["szsbbzxtxh"] = szsbbzxtxh } }
            };
        }

        [Route("declare")]
        static StubReply Declare(StubRequest r)
        {
            JObject body = r.Json(), t = Taxpayer(r, (string)body["taxNo"]);
            JObject p = t == null ? null : Period(t, (string)body["skssqQ"]);
            if (p == null) return Fail("999001", "未找到纳税人或所属期");
            if (Filed(p)) return Fail("999002", "该所属期已申报");
            if (p["saved"] == null || p["saved"].Type == JTokenType.Null) return Fail("999001", "请先保存申报表");
            p["filed"] = true;
            return new JObject { ["returnCode"] = "0", ["msg"] = "" };
        }

        static StubReply Fail(string code, string msg)
        {
            return new JObject { ["returnCode"] = code, ["msg"] = msg };
        }
    }
}
