// Stand-in for the agent gateway's invoice queries (SaleAndIncomeInvoiceInterface): small-scale sales
// summaries, self-issued and agent-issued (代开) amounts, invoice checking and certified purchase invoices.
// It is not the real gateway. Every answer is computed from the invoices seeded under "invoices":
//   {fpdm, fphm, fplx (01/04/08/10/11), kprq, xfsbh, xfmc, gfsbh, gfmc, jym, bz, zt, dk (agent-issued),
//    rzsj (certification date of a purchase invoice), mx[] lines {spbm, mc, ggxh, dw, sl, dj, je, slv, se}}
// An invoice's amount and tax are the sums of its lines; a line whose spbm starts with "1" is goods.
// Voided invoices (zt 作废) are left out of the small-scale summaries and the self- and agent-issued totals.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Stubs.TaxService
{
    internal static class InvoiceRoutes
    {
        internal static readonly Dictionary<string, string> TypeNames = new Dictionary<string, string>
        {
            { "01", "增值税专用发票" }, { "04", "增值税普通发票" }, { "08", "增值税电子专用发票" },
            { "10", "增值税电子普通发票" }, { "11", "增值税普通发票(卷式)" }
        };

        internal static IEnumerable<JObject> All(StubRequest r)
        {
            return (r.State["invoices"] as JArray ?? new JArray()).OfType<JObject>();
        }

        internal static string Digits(string date)
        {
            return (date ?? "").Replace("-", "");
        }

        internal static bool Within(string date, string from, string to)
        {
            int n = Digits(from).Length;
            string d = Digits(date).Substring(0, Math.Min(n, Digits(date).Length));
            return string.CompareOrdinal(d, Digits(from)) >= 0 && string.CompareOrdinal(d, Digits(to).PadRight(n, '9')) <= 0;
        }

        static decimal Sum(JObject invoice, string key)
        {
            return (invoice["mx"] as JArray ?? new JArray()).Sum(e => decimal.Parse((string)e[key], CultureInfo.InvariantCulture));
        }

        internal static string Money(decimal d)
        {
            return d.ToString("0.00", CultureInfo.InvariantCulture);
        }

        internal static string Je(JObject invoice) { return Money(Sum(invoice, "je")); }

        static bool Special(JObject invoice)
        {
            return (string)invoice["fplx"] == "01" || (string)invoice["fplx"] == "08";
        }

        /// <summary>Taxpayers the invoices know (as seller or buyer); others get the gateway's failure.</summary>
        static StubReply Unknown(StubRequest r, string nsrsbh)
        {
            return All(r).Any(i => (string)i["xfsbh"] == nsrsbh || (string)i["gfsbh"] == nsrsbh) ? null : GatewayRoutes.NoTaxpayer(nsrsbh);
        }

        /// <summary>Sales of the period summed into hw|fw × zp|pp × rate 0/1/3/5 (dkfpxxGrid).</summary>
        static StubReply Summary(StubRequest r, bool dk)
        {
            var q = r.Json();
            string nsrsbh = (string)q["nsrsbh"];
            var refused = Unknown(r, nsrsbh);
            if (refused != null) return refused;
            var sums = new Dictionary<string, decimal>();
            foreach (var kind in new[] { "hw", "fw" }) foreach (var t in new[] { "zp", "pp" }) foreach (var rate in new[] { "0", "1", "3", "5" }) sums[kind + t + rate] = 0;
            foreach (var invoice in All(r).Where(i => (string)i["xfsbh"] == nsrsbh && ((bool?)i["dk"] ?? false) == dk && (string)i["zt"] != "作废" && Within((string)i["kprq"], (string)q["skssqq"], (string)q["skssqz"])))
                foreach (var line in invoice["mx"] ?? new JArray())
                {
                    string key = (((string)line["spbm"]).StartsWith("1") ? "hw" : "fw") + (Special(invoice) ? "zp" : "pp")
                        + (decimal.Parse((string)line["slv"], CultureInfo.InvariantCulture) * 100).ToString("0", CultureInfo.InvariantCulture);
                    if (sums.ContainsKey(key)) sums[key] += decimal.Parse((string)line["je"], CultureInfo.InvariantCulture);
                }
            var row = new JObject();
            foreach (var s in sums) row[s.Key] = Money(s.Value);
            var inner = GatewayRoutes.Inner(true, "查询成功");
            inner["dkfpxxGrid"] = new JObject { ["dkfpxxGridlb"] = new JArray(row) };
            return GatewayRoutes.Envelope(inner);
        }

        [Route("drarotra/XgmFpxxCx")]
        static StubReply XgmFpxx(StubRequest r) { return Summary(r, false); }

        [Route("drarotra/XgmDkfpxxCx")]
        static StubReply XgmDkfpxx(StubRequest r) { return Summary(r, true); }

        /// <summary>Self-issued sales of the months ssyfq..ssyfz, one row per month {kpyf, je}.</summary>
        [Route("drarotra/ZkfpxxCx")]
        static StubReply Zkfpxx(StubRequest r)
        {
            var q = r.Json();
            string nsrsbh = (string)q["nsrsbh"];
            var refused = Unknown(r, nsrsbh);
            if (refused != null) return refused;
            var rows = All(r).Where(i => (string)i["xfsbh"] == nsrsbh && !((bool?)i["dk"] ?? false) && (string)i["zt"] != "作废" && Within((string)i["kprq"], (string)q["ssyfq"], (string)q["ssyfz"]))
                .GroupBy(i => Digits((string)i["kprq"]).Substring(0, 6)).OrderBy(g => g.Key)
                .Select(g => new JObject { ["kpyf"] = g.Key, ["je"] = Money(g.Sum(i => Sum(i, "je"))) });
            var inner = GatewayRoutes.Inner(true, "查询成功");
            inner["zkfpxxGrid"] = new JObject { ["zkfpxxGridlb"] = new JArray(rows) };
            return GatewayRoutes.Envelope(inner);
        }

        /// <summary>Agent-issued invoices of the months ssyfq..ssyfz, one row each {kprq, dkfpje}.</summary>
        [Route("drarotra/DkfpxxCx")]
        static StubReply Dkfpxx(StubRequest r)
        {
            var q = r.Json();
            string nsrsbh = (string)q["nsrsbh"];
            var refused = Unknown(r, nsrsbh);
            if (refused != null) return refused;
            var rows = All(r).Where(i => (string)i["xfsbh"] == nsrsbh && ((bool?)i["dk"] ?? false) && (string)i["zt"] != "作废" && Within((string)i["kprq"], (string)q["ssyfq"], (string)q["ssyfz"]))
                .Select(i => new JObject { ["kprq"] = i["kprq"], ["dkfpje"] = Je(i) });
            var inner = GatewayRoutes.Inner(true, "查询成功");
            inner["dkfpxxGrid"] = new JObject { ["dkfpxxGridlb"] = new JArray(rows) };
            return GatewayRoutes.Envelope(inner);
        }

        /// <summary>
        /// Invoice check: the invoice with fpdm + fphm must match kprq, fplx and "other" (the amount for a
        /// special invoice, else the last 6 characters of the check code); one row per line.
        /// </summary>
        [Route("drarotra/Fpcy")]
        static StubReply Fpcy(StubRequest r)
        {
            var q = r.Json();
            var invoice = All(r).FirstOrDefault(i => (string)i["fpdm"] == (string)q["fpdm"] && (string)i["fphm"] == (string)q["fphm"]);
            if (invoice == null) return GatewayRoutes.Envelope(GatewayRoutes.Inner(false, "查无此票"));
            string jym = (string)invoice["jym"] ?? "";
            string other = Special(invoice) ? Je(invoice) : jym.Substring(Math.Max(0, jym.Length - 6));
            bool sameOther = Special(invoice) ? decimal.TryParse((string)q["other"], NumberStyles.Number, CultureInfo.InvariantCulture, out decimal je) && Money(je) == other : (string)q["other"] == other;
            if (Digits((string)q["kprq"]) != Digits((string)invoice["kprq"]) || (string)q["fplx"] != (string)invoice["fplx"] || !sameOther)
                return GatewayRoutes.Envelope(GatewayRoutes.Inner(false, "发票信息不一致"));
            var rows = new JArray();
            int n = 0;
            foreach (var line in invoice["mx"] ?? new JArray())
                rows.Add(new JObject
                {
                    ["fpdm"] = invoice["fpdm"], ["fphm"] = invoice["fphm"], ["xfmc"] = invoice["xfmc"], ["xfsbh"] = invoice["xfsbh"], ["kprq"] = invoice["kprq"],
                    ["gfsbh"] = invoice["gfsbh"], ["gfmc"] = invoice["gfmc"], ["jym"] = jym, ["je"] = Je(invoice), ["se"] = Money(Sum(invoice, "se")),
                    ["jshj"] = Money(Sum(invoice, "je") + Sum(invoice, "se")), ["bz"] = invoice["bz"], ["fpzt_bz"] = invoice["zt"], ["yfpdm"] = "", ["yfphm"] = "",
                    ["fxslv"] = line["slv"], ["fxje"] = line["je"], ["fxse"] = line["se"], ["spbm"] = line["spbm"], ["fxmc"] = line["mc"], ["fxggxh"] = line["ggxh"],
                    ["fxjldw"] = line["dw"], ["fxsl"] = line["sl"], ["fxdj"] = line["dj"], ["mxxh"] = (++n).ToString()
                });
            var inner = GatewayRoutes.Inner(true, "查验成功");
            inner["fpxxGrid"] = new JObject { ["fpxxGridlb"] = rows };
            return GatewayRoutes.Envelope(inner);
        }

        /// <summary>Purchase invoices of the taxpayer certified (rzsj) in the month ssyf.</summary>
        [Route("drarotra/YrzfpxxCx")]
        static StubReply Yrzfpxx(StubRequest r)
        {
            var q = r.Json();
            string nsrsbh = (string)q["nsrsbh"];
            var refused = Unknown(r, nsrsbh);
            if (refused != null) return refused;
            var rows = All(r).Where(i => (string)i["gfsbh"] == nsrsbh && i["rzsj"] != null && Within((string)i["rzsj"], (string)q["ssyf"], (string)q["ssyf"]))
                .Select(i => new JObject
                {
                    ["fpdm"] = i["fpdm"], ["fphm"] = i["fphm"], ["kprq"] = i["kprq"], ["xfsbh"] = i["xfsbh"], ["xfmc"] = i["xfmc"],
                    ["je"] = Je(i), ["se"] = Money(Sum(i, "se")), ["fprzsj"] = i["rzsj"], ["fplx_desc"] = TypeNames[(string)i["fplx"]]
                });
            var inner = GatewayRoutes.Inner(true, "查询成功");
            inner["yrzfpxxGrid"] = new JObject { ["yrzfpxxGridlb"] = new JArray(rows) };
            return GatewayRoutes.Envelope(inner);
        }
    }
}
