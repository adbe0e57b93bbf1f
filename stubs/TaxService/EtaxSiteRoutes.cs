// Stand-in for the e-tax bureau website's invoice query page (电子税务局 发票查询): an HTML page with the
// table "fpxx" (one <td data-field="..."> per column) and a layui pager config {count, curr, limit, path}.
// It answers only a request that carries a login cookie DZSWJ_TGC LoginRoutes.cs issued, and only for the
// taxpayer who logged in with it (another taxpayer's page is refused); rows are the seeded
// "invoices" (InvoiceRoutes.cs) of the taxpayer as seller (cxlx 0) or buyer (else) of the type fplb issued
// within kprqq..kprqz, ordered by date and number, "dzswjPageSize" (default 10) to a page.
using System;
using System.Linq;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Stubs.TaxService
{
    internal static class EtaxSiteRoutes
    {
        [Route("dzswj/fpcx")]
        static StubReply InvoicePage(StubRequest r)
        {
            var q = r.Query;
            string loggedIn = (string)r.State["etaxSessions"]?[r.Cookies["DZSWJ_TGC"]?.Value ?? ""];
            if (loggedIn == null)
                return new StubReply { Status = 401, ContentType = "text/html; charset=utf-8", Body = "<html><body><p>未登录或登录已失效，请先登录电子税务局</p></body></html>" };
            if (loggedIn != q["nsrsbh"])
                return new StubReply { Status = 403, ContentType = "text/html; charset=utf-8", Body = "<html><body><p>无权查询其他纳税人的发票</p></body></html>" };
            string nsrsbh = q["nsrsbh"], party = q["cxlx"] == "0" ? "xfsbh" : "gfsbh";
            int limit = (int?)r.State["dzswjPageSize"] ?? 10, page = int.Parse(q["page"] ?? "1");
            var rows = InvoiceRoutes.All(r).Where(i => (string)i[party] == nsrsbh && (string)i["fplx"] == q["fplb"] && InvoiceRoutes.Within((string)i["kprq"], q["kprqq"], q["kprqz"]))
                .OrderBy(i => InvoiceRoutes.Digits((string)i["kprq"])).ThenBy(i => (string)i["fphm"]).ToList();
            var html = new StringBuilder("<html><body><table id=\"fpxx\"><thead><tr><th>发票代码</th><th>发票号码</th><th>开票日期</th><th>发票类型</th><th>金额</th>"
                + "<th>校验码</th><th>购方名称</th><th>购方税号</th><th>备注</th><th>发票状态</th></tr></thead><tbody>");
            foreach (var i in rows.Skip((page - 1) * limit).Take(limit))
            {
                html.Append("<tr>");
                foreach (var cell in new[] { ("fpdm", (string)i["fpdm"]), ("fphm", (string)i["fphm"]), ("kprq", (string)i["kprq"]), ("fplx", (string)i["fplx"]),
                    ("kpje", InvoiceRoutes.Je(i)), ("jym", (string)i["jym"]), ("gfmc", (string)i["gfmc"]), ("gfsh", (string)i["gfsbh"]), ("bz", (string)i["bz"]), ("fpzt", (string)i["zt"]) })
                    html.Append("<td data-field=\"" + cell.Item1 + "\">" + HttpUtility.HtmlEncode(cell.Item2 ?? "") + "</td>");
                html.Append("</tr>");
            }
            string path = "dzswj/fpcx?nsrsbh=" + Uri.EscapeDataString(nsrsbh ?? "") + "&cxlx=" + q["cxlx"] + "&fplb=" + q["fplb"] + "&kprqq=" + q["kprqq"] + "&kprqz=" + q["kprqz"];
            var pager = new JObject { ["elem"] = "pager", ["count"] = rows.Count, ["curr"] = page, ["limit"] = limit, ["path"] = path };
            html.Append("</tbody></table><div id=\"pager\"></div><script>layui.use('laypage', function () { layui.laypage.render("
                + pager.ToString(Newtonsoft.Json.Formatting.None) + "); });</script></body></html>");
            return new StubReply { ContentType = "text/html; charset=utf-8", Body = html.ToString() };
        }
    }
}
