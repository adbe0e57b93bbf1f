// Stand-in for the tax bureau's filing-status service (DeclareState): each route answers from the
// seeded "declareStatus" rows of the taxpayer (by djxh), filtered by the period, codes or dates asked
// for, and the natural persons' household declarations in "naturalPersons".
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Stubs.TaxService
{
    internal static class StatusRoutes
    {
        [Route("declareState/downloadDeclareInfo")]
        static StubReply Download(StubRequest r)
        {
            // Takes the period's return from the filing service (FilingRoutes) into the status rows once
            // it has been declared there.
            var q = r.Json();
            var period = FilingRoutes.Taxpayer(r, (string)q["nsrsbh"])?.SelectToken("periods")?[(string)q["skssqq"] ?? ""] as JObject;
            if (!FilingRoutes.Filed(period)) return new JObject { ["rtnCode"] = "2", ["msg"] = "该所属期尚未申报" };
            var status = r.State["declareStatus"] as JObject ?? (JObject)(r.State["declareStatus"] = new JObject());
            var taxpayer = status[(string)q["djxh"]] as JObject ?? (JObject)(status[(string)q["djxh"]] = new JObject());
            var rows = taxpayer["sbxx"] as JArray ?? (JArray)(taxpayer["sbxx"] = new JArray());
            foreach (JObject item in period["zsxm"] as JArray ?? new JArray())
            {
                if (rows.Any(row => (string)row["skssqq"] == (string)q["skssqq"] && (string)row["zsxmDm"] == (string)item["ZsxmDm"])) continue;
                rows.Add(new JObject
                {
                    ["nssbrq"] = DateTime.Today.ToString("yyyy-MM-dd"), ["skssqq"] = q["skssqq"], ["skssqz"] = q["skssqz"],
                    ["nsqxmc"] = item["NsqxMc"], ["zsxmDm"] = item["ZsxmDm"], ["zsxmmc"] = item["ZsxmMc"], ["zspmDm"] = item["ZspmDm"],
                    ["zspmmc"] = item["ZspmMc"], ["yzpzzlDm"] = q["yzpzzlDm"], ["ybtse"] = item["Ybtse"], ["jkzt"] = (string)item["Jkzt"] == "1" ? "已缴款" : "未缴款"
                });
            }
            return new JObject { ["rtnCode"] = "1", ["msg"] = "" };
        }

        [Route("declareState/getDeclareMainInfo")]
        static StubReply MainInfo(StubRequest r) { return Grid(r, "sbxx", "sbxxGrid", "sbxxGridlb", (q, row) => true); }

        [Route("declareState/getDeclareDetailInfo")]
        static StubReply DetailInfo(StubRequest r) { return Grid(r, "sbmx", "sbmxxxGrid", "sbmxxxGridlb", (q, row) => true); }

        [Route("declareState/getYDeclaredInfo")]
        static StubReply Declared(StubRequest r)
        {
            return Grid(r, "sbxx", "sbxxGrid", "sbxxGridlb", (q, row) => q["sbrq"] != null
                ? ((string)row["nssbrq"] ?? "").StartsWith((string)q["sbrq"])
                : InPeriod(q, row));
        }

        [Route("declareState/getDeclareInfoFromJs")]
        static StubReply FromJs(StubRequest r)
        {
            // Returns and reports whose filing deadline (sbqx) falls in the year and month asked for.
            Func<JObject, JToken, bool> inMonth = (q, row) =>
                ((string)row["sbqx"] ?? "").StartsWith((string)q["nd"] + "-" + ((string)q["yf"]).PadLeft(2, '0'));
            var reply = Grid(r, "ysbxx", "ysbxxGrid", "ysbxxGridlb", inMonth);
            var json = JObject.Parse(reply.Body);
            if ((string)json["rtnCode"] != "1") return reply;
            json["zlbsGrid"] = new JObject { ["zlbsGridlb"] = Rows(r, "zlbs", inMonth) };
            return json;
        }

        [Route("declareState/getRdInfoFromJs")]
        static StubReply RdInfo(StubRequest r)
        {
            // Assessed quotas whose validity overlaps the period.
            return Grid(r, "rdxx", "rdxxGrid", "rdxxGridlb", (q, row) =>
                string.CompareOrdinal((string)row["rdyxqq"], (string)q["skssqz"]) <= 0 &&
                string.CompareOrdinal((string)row["rdyxqz"], (string)q["skssqq"]) >= 0);
        }

        [Route("declareState/checkZgIsLegal")]
        static StubReply CheckZg(StubRequest r)
        {
            var q = r.Json();
            var declared = r.State["naturalPersons"]?[(string)q["zjhm"] ?? ""] as JArray ?? new JArray();
            var other = declared.Select(t => (string)t).FirstOrDefault(n => n != (string)q["nsrsbh"]);
            return other == null
                ? new JObject { ["rtnCode"] = "1", ["msg"] = "" }
                : new JObject { ["rtnCode"] = "2", ["msg"] = "该自然人已存在纳税人户声明：" + other };
        }

        [Route("declareState/getOutProvinceSbqkInfo")]
        static StubReply Sbqk(StubRequest r) { return Grid(r, "sbqk", "sbqkGrid", "sbqkGridlb", InPeriod); }

        [Route("declareState/getOutProvinceSbmxInfo")]
        static StubReply Sbmx(StubRequest r)
        {
            return Grid(r, "sbmx", "sbmxxxGrid", "sbmxxxGridlb", (q, row) => InPeriod(q, row) &&
                (string)row["yzpzzlDm"] == (string)q["yzpzzlDm"] && (string)row["zsxmDm"] == (string)q["zsxmDm"]);
        }

        [Route("declareState/getOutProvinceDeclareDetails")]
        static StubReply Details(StubRequest r) { return Grid(r, "yzpzmx", null, "yzpzmxGridlb", (q, row) => true); }

        [Route("declareState/getOutProvinceDeclareInfoByCode")]
        static StubReply ByCode(StubRequest r)
        {
            return Grid(r, "yzpzmx", null, "yzpzmxGridlb", (q, row) => (string)row["zsxmDm"] == (string)q["zsxmDm"]);
        }

        [Route("declareState/getOutProvinceJkxx")]
        static StubReply Jkxx(StubRequest r)
        {
            return Grid(r, "kkqk", "kkqkGrid", "kkqkGridGridlb", (q, row) => (string)row["yzpzxh"] == (string)q["yzpzxh"]);
        }

        static bool InPeriod(JObject q, JToken row)
        {
            return string.CompareOrdinal((string)row["skssqq"], (string)q["skssqq"]) >= 0 &&
                   string.CompareOrdinal((string)row["skssqz"], (string)q["skssqz"]) <= 0;
        }

        static JArray Rows(StubRequest r, string grid, Func<JObject, JToken, bool> keep)
        {
            var q = r.Json();
            var rows = r.State["declareStatus"]?[(string)q["djxh"] ?? ""]?[grid] as JArray ?? new JArray();
            return new JArray(rows.Where(row => keep(q, row)));
        }

        /// <summary>{rtnCode, msg, grid:{list:[rows]}} (or the list directly when grid is null).</summary>
        static StubReply Grid(StubRequest r, string rows, string grid, string list, Func<JObject, JToken, bool> keep)
        {
            if (r.State["declareStatus"]?[(string)r.Json()["djxh"] ?? ""] == null)
                return new JObject { ["rtnCode"] = "2", ["msg"] = "未查询到该纳税人的申报信息" };
            var reply = new JObject { ["rtnCode"] = "1", ["msg"] = "" };
            var found = Rows(r, rows, keep);
            if (grid == null) reply[list] = found;
            else reply[grid] = new JObject { [list] = found };
            return reply;
        }
    }
}
