// Stand-in for the e-tax bureau website (电子税务局) login: checks the account seeded for the
// taxpayer in "etaxAccounts" (nsrsbh -> sfxx, dlmm) and hands a session cookie to a good login; the
// cookie is kept in "etaxSessions" (cookie -> nsrsbh) with the taxpayer who logged in (EtaxSiteRoutes.cs).
using System;
using Newtonsoft.Json.Linq;

namespace Stubs.TaxService
{
    internal static class LoginRoutes
    {
        [Route("dzswj/loginCheck")]
        static StubReply LoginCheck(StubRequest r)
        {
            var q = r.Json();
            return Login(r, (string)q["nsrsbh"], (string)q["sfxx"], (string)q["dlmm"], true);
        }

        [Route("dzswj/loginTypeCheck")]
        static StubReply LoginTypeCheck(StubRequest r)
        {
            var q = r.Json();
            return Login(r, (string)q["nsrsbh"], (string)q["sfxx"], null, false);
        }

        [Route("dzswj/login")]
        static StubReply LoginPage(StubRequest r)
        {
            return Login(r, r.Query["yhdm"], r.Query["czrydm"], r.Query["yhmm"], true);
        }

        static StubReply Login(StubRequest r, string nsrsbh, string sfxx, string dlmm, bool checkPassword)
        {
            var account = r.State["etaxAccounts"]?[nsrsbh ?? ""];
            string refused = account == null ? "该纳税人未开通电子税务局"
                : (string)account["sfxx"] != sfxx ? "不支持该身份登录"
                : checkPassword && (string)account["dlmm"] != dlmm ? "用户名或密码错误" : null;
            if (refused != null) return new JObject { ["code"] = "1", ["msg"] = refused };
            StubReply reply = new JObject { ["code"] = "0", ["msg"] = checkPassword ? "登录成功" : "支持该身份登录" };
            if (!checkPassword) return reply;
            string cookie = Guid.NewGuid().ToString("N");
            reply.SetCookies["DZSWJ_TGC"] = cookie;
            (r.State["etaxSessions"] as JObject ?? (JObject)(r.State["etaxSessions"] = new JObject()))[cookie] = nsrsbh;
            return reply;
        }
    }
}
