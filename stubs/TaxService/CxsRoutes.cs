// Stand-in for the tax bureau's property and behaviour tax app "CXSSB" (list query ChxsQcQuery,
// submit ChxsSubmit) and for the async query/write store that holds the pending declarations
// (state key "asyncStore": one record per taxpayer and period, seeded in sample-data.json).
// Submissions are kept under "cxsSubmitted" and answered by the next ChxsQcQuery.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Stubs.TaxService
{
    internal static class CxsRoutes
    {
        [Route("CXSSB/ChxsQcQuery")]
        static StubReply ChxsQcQuery(StubRequest r)
        {
            if (string.IsNullOrEmpty(r.Headers["SET"])) return Envelope(false, 403, new JObject());
            var head = r.Json()["cxsqcsendhead"] as JObject ?? new JObject();
            var record = FindRecord(r.State, head);
            if (record == null || (string)record["cxstysbnsrxx"]["djxh"] != (string)head["djxh"])
                return Envelope(false, 404, new JObject());
            var rows = new JArray(Submitted(r.State).Where(s => SamePeriod((JObject)s["cxsqcsend"], head))
                .SelectMany(s => s["returnGridlb"]));
            return Envelope(true, 200, rows.Count == 0 ? new JObject() : new JObject { ["returnGridlb"] = rows });
        }

        [Route("CXSSB/ChxsSubmit")]
        static StubReply ChxsSubmit(StubRequest r)
        {
            // The client posts "cxsqczhn=<json>" or "cxsqcsend=<json>", the JSON not form-encoded.
            string body = r.Body ?? "";
            int eq = body.IndexOf('=');
            string field = eq < 0 ? "" : body.Substring(0, eq);
            if (field != "cxsqczhn" && field != "cxsqcsend") return Envelope(false, 400, new JObject());
            var send = JObject.Parse(body.Substring(eq + 1));
            var nsrxx = send["cxsqcsend"] as JObject ?? new JObject();
            var record = FindRecord(r.State, nsrxx);
            if (record == null) return Envelope(false, 404, new JObject());
            var gridRows = record["sbxxGrid"]["sbxxGridlb"];
            var rows = ((JArray)send["TipoMap"] ?? new JArray()).Select(p => (JObject)p["Value"]).ToList();
            var owners = rows.Select(v => gridRows.FirstOrDefault(g => g["symxGrid"].Any(s => (string)s["syuuid"] == (string)v["syuuid"]))).ToList();
            if (rows.Count == 0 || owners.Contains(null)) return Envelope(false, 400, new JObject());
            var returned = new JArray(owners.Select(g => (string)g["zsxmDm"]).Distinct().Select(zsxm => new JObject
            {
                ["zsxmDm"] = zsxm,
                ["cxstysbuuid"] = Guid.NewGuid().ToString("N"),
                ["savereturnGrid"] = new JObject { ["savereturnGridlb"] = new JArray(new JObject
                {
                    ["pzxh"] = (Submitted(r.State).Count + 1).ToString("D10"),
                    ["returnBz"] = "Y",
                    ["mesg"] = "申报成功"
                }) }
            }));
            Submitted(r.State).Add(new JObject { ["field"] = field, ["cxsqcsend"] = nsrxx, ["TipoMap"] = send["TipoMap"], ["returnGridlb"] = returned });
            return Envelope(true, 200, new JObject { ["returnGridlb"] = returned });
        }

        /// <summary>Pending declarations of a taxpayer: {nsrsbh, dm, ph, params:{skssqq, skssqz}}.</summary>
        [Route("asyncStore/query")]
        static StubReply AsyncQuery(StubRequest r)
        {
            var q = r.Json();
            var record = ((JArray)r.State["asyncStore"] ?? new JArray()).Cast<JObject>().FirstOrDefault(x =>
                (string)x["dm"] == (string)q["dm"] && (string)x["ph"] == (string)q["ph"]
                && (string)x["cxstysbnsrxx"]["nsrsbh"] == (string)q["nsrsbh"]
                && ((JObject)q["params"] ?? new JObject()).Properties().All(p => (string)x["cxstysbnsrxx"][p.Name] == (string)p.Value));
            if (record == null) return new JObject { ["code"] = "1", ["message"] = "未查询到待申报数据" };
            var data = (JObject)record.DeepClone();
            data.Remove("dm");
            data.Remove("ph");
            return new JObject { ["code"] = "0", ["message"] = "查询成功", ["data"] = data };
        }

        /// <summary>Writes back the taxpayer info and, when given, the grid: {nsrxx, grid?}.</summary>
        [Route("asyncStore/write")]
        static StubReply AsyncWrite(StubRequest r)
        {
            var w = r.Json();
            var nsrxx = w["nsrxx"] as JObject ?? new JObject();
            var record = FindRecord(r.State, nsrxx);
            if (record == null) return new JObject { ["code"] = "1", ["message"] = "未查询到待申报数据" };
            record["cxstysbnsrxx"] = nsrxx;
            if (w["grid"] is JArray) record["sbxxGrid"] = new JObject { ["sbxxGridlb"] = w["grid"] };
            return new JObject { ["code"] = "0", ["message"] = "写入成功" };
        }

        static JObject FindRecord(JObject state, JObject nsrxx)
        {
            return ((JArray)state["asyncStore"] ?? new JArray()).Cast<JObject>()
                .FirstOrDefault(x => SamePeriod((JObject)x["cxstysbnsrxx"], nsrxx));
        }

        static bool SamePeriod(JObject a, JObject b)
        {
            return (string)a["nsrsbh"] == (string)b["nsrsbh"] && (string)a["skssqq"] == (string)b["skssqq"] && (string)a["skssqz"] == (string)b["skssqz"];
        }

        static JArray Submitted(JObject state)
        {
            return (JArray)(state["cxsSubmitted"] ?? (state["cxsSubmitted"] = new JArray()));
        }

        static JObject Envelope(bool sf, int code, JObject response)
        {
            return new JObject { ["sf"] = sf, ["code"] = code, ["response"] = response };
        }
    }
}
