// Stand-in for the stamp-duty (印花税, 六税两费) collection of the tax bureau's "CXSSB" app (query, headers,
// delete, save; envelope {sf, code, response} as the CXS routes) and for the filing service's small-business
// relief check sb/checkSixTaxTwoFeeXw. State per taxpayer (taxpayers.<nsrsbh>.yhs):
//   .btxx[]         collection headers {uuid, djxh, skssqq, skssqz, ysbbz, sbsxDm1, hyDm, xzqhszDm, jdxzDm, zgswskfjDm, zfbz1}
//   .cjxx[]         collection rows (uuid, zbuuid = header uuid, zspmDm, skssqq, skssqz, jsjehjs, sl1, ynse, ssjmxzDm, jmse ...)
//   .cjkblxx[]      variable rows of a collection row (syuuid = row uuid): dfslrmc, dfslrnsrsbh, dfslrsjje, sjjsje, sjjsrq
//   .sixTaxTwoFee   the relief qualification {sfsylslfjzzc "Y"|"N", jzzcsyzt_dm, jzzcyxqq, jzzcyxqz}
// Saved rows come back from the next query; deleting a header or a row removes it and what hangs under it.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Stubs.TaxService
{
    internal static class YhsRoutes
    {
        [Route("CXSSB/YhsCjxxQuery")]
        static StubReply CjxxQuery(StubRequest r)
        {
            JObject q = r.Json(), yhs = Yhs(r, (string)q["nsrsbh"]);
            if (yhs == null || (string)q["djxh"] != (string)FilingRoutes.Taxpayer(r, (string)q["nsrsbh"])["djxh"]) return Envelope(false, 404, new JObject());
            var rows = List(yhs, "cjxx").Where(x => SamePeriod(x, q));
            return Envelope(true, 200, new JObject { ["cjxxGrid"] = new JObject { ["cjxxGridlb"] = new JArray(rows) } });
        }

        [Route("CXSSB/YhsCjBtxxQuery")]
        static StubReply BtxxQuery(StubRequest r)
        {
            JObject q = r.Json(), yhs = Yhs(r, r.Query["nsrsbh"]);
            if (yhs == null) return Envelope(false, 404, new JObject());
            var rows = List(yhs, "btxx").Where(x => (string)x["djxh"] == (string)q["djxh"] && SamePeriod(x, q));
            return Envelope(true, 200, new JObject { ["btxxGrid"] = new JObject { ["btxxGridlb"] = new JArray(rows) } });
        }

        [Route("CXSSB/YhsCjxxDelete")]
        static StubReply CjxxDelete(StubRequest r)
        {
            JObject yhs = Yhs(r, r.Query["nsrsbh"]);
            if (yhs == null) return Envelope(false, 404, new JObject());
            var uuids = (r.Json()["deleteCjxxGrid"] as JArray ?? new JArray()).Select(x => (string)x["uuid"]).Where(u => !string.IsNullOrEmpty(u)).ToList();
            int removed = 0;
            foreach (var name in new[] { "btxx", "cjxx", "cjkblxx" })
            {
                foreach (var row in List(yhs, name).Where(x => uuids.Contains((string)x["uuid"]) || uuids.Contains((string)x["zbuuid"]) || uuids.Contains((string)x["syuuid"])).ToList())
                {
                    row.Remove();
                    removed++;
                }
            }
            return Envelope(true, 200, new JObject { ["flag"] = removed > 0 ? "Y" : "N" });
        }

        [Route("CXSSB/YhsCjxxSave")]
        static StubReply CjxxSave(StubRequest r)
        {
            JObject send = r.Json(), form = send["nsrxxForm"] as JObject ?? new JObject();
            JObject taxpayer = FilingRoutes.Taxpayer(r, r.Query["nsrsbh"]), yhs = Yhs(r, r.Query["nsrsbh"]);
            if (yhs == null) return Envelope(false, 404, new JObject());
            var rows = (send["cjxxGrid"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            if (rows.Count == 0) return Envelope(false, 400, new JObject());
            // A row without its period belongs to the taxpayer's current period.
            string skssqq = (string)rows[0]["skssqq"] ?? (string)form["skssqq"] ?? (string)taxpayer["current"];
            string skssqz = (string)rows[0]["skssqz"] ?? (string)form["skssqz"] ?? (string)FilingRoutes.Period(taxpayer, skssqq)?["skssqz"];
            var period = new JObject { ["skssqq"] = skssqq, ["skssqz"] = skssqz };
            var header = List(yhs, "btxx").FirstOrDefault(x => SamePeriod(x, period) && ((string)rows[0]["zbuuid"] == null || (string)x["uuid"] == (string)rows[0]["zbuuid"]));
            if (header == null)
            {
                header = new JObject
                {
                    ["uuid"] = Guid.NewGuid().ToString("N"), ["djxh"] = taxpayer["djxh"], ["skssqq"] = skssqq, ["skssqz"] = skssqz, ["ysbbz"] = "N",
                    ["sbsxDm1"] = form["sbsxDm1"] ?? "11", ["hyDm"] = form["hyDm"], ["xzqhszDm"] = form["xzqhszDm"], ["jdxzDm"] = form["jdxzDm"], ["zgswskfjDm"] = form["zgswskfjDm"], ["zfbz1"] = "N"
                };
                List(yhs, "btxx").Add(header);
            }
            var cjxx = List(yhs, "cjxx");
            foreach (var row in rows)
            {
                row["uuid"] = (string)row["uuid"] ?? Guid.NewGuid().ToString("N");
                row["zbuuid"] = header["uuid"];
                row["skssqq"] = skssqq;
                row["skssqz"] = skssqz;
                row["zfbz1"] = (string)row["zfbz1"] ?? "N";
                cjxx.Where(x => (string)x["uuid"] == (string)row["uuid"]).ToList().ForEach(x => x.Remove());
                cjxx.Add(row);
            }
            var kblxx = List(yhs, "cjkblxx");
            var insertedKb = new JArray();
            foreach (JObject kb in (send["cjkblxxGrid"] as JArray ?? new JArray()).OfType<JObject>())
            {
                var owner = rows.FirstOrDefault(x => (string)x["uuid"] == (string)kb["syuuid"]);
                if (owner == null) return Envelope(false, 400, new JObject());
                kb["uuid"] = (string)kb["uuid"] ?? Guid.NewGuid().ToString("N");
                kb["zbuuid"] = header["uuid"];
                kblxx.Where(x => (string)x["uuid"] == (string)kb["uuid"]).ToList().ForEach(x => x.Remove());
                kblxx.Add(kb);
                var merged = (JObject)owner.DeepClone();
                merged.Merge(kb);
                insertedKb.Add(merged);
            }
            return Envelope(true, 200, new JObject
            {
                ["insertCjkblxxGrid"] = new JObject { ["insertCjkblxxGridlb"] = insertedKb },
                ["insertCjxxGrid"] = new JObject { ["insertCjxxGridlb"] = new JArray(rows) },
                ["yhscjBtxx"] = header
            });
        }

        /// <summary>六税两费 relief qualification of the taxpayer named by the nsrsbh header.</summary>
        [Route("sb/checkSixTaxTwoFeeXw")]
        static StubReply CheckSixTaxTwoFeeXw(StubRequest r)
        {
            JObject taxpayer = FilingRoutes.Taxpayer(r);
            if (taxpayer == null) return new JObject { ["code"] = "1", ["msg"] = "未找到纳税人信息" };
            var data = (taxpayer.SelectToken("yhs.sixTaxTwoFee") as JObject)?.DeepClone() as JObject ?? new JObject { ["sfsylslfjzzc"] = "N" };
            data["rtnCode"] = "1";
            data["msg"] = "";
            return new JObject { ["code"] = "0", ["msg"] = "", ["data"] = data };
        }

        static JObject Yhs(StubRequest r, string nsrsbh)
        {
            JObject taxpayer = FilingRoutes.Taxpayer(r, nsrsbh);
            if (taxpayer == null) return null;
            return taxpayer["yhs"] as JObject ?? (JObject)(taxpayer["yhs"] = new JObject());
        }

        static JArray List(JObject yhs, string name)
        {
            return yhs[name] as JArray ?? (JArray)(yhs[name] = new JArray());
        }

        static bool SamePeriod(JToken a, JObject b)
        {
            return (string)a["skssqq"] == (string)b["skssqq"] && (string)a["skssqz"] == (string)b["skssqz"];
        }

        static JObject Envelope(bool sf, int code, JObject response)
        {
            return new JObject { ["sf"] = sf, ["code"] = code, ["response"] = response };
        }
    }
}
