// Stand-in for the KG server's personal-centre routes (sign-ups, withdrawal, password check, SMS code
// check, the sign-info page), answered from the stand-in's state ("signs"). Not the real server.
using System;
using System.Linq;
using System.Security;
using Newtonsoft.Json.Linq;

namespace Stubs.EvrovelService
{
    public static class PersonalCenterRoutes
    {
        /// <summary>The status of a sign-up that is still running; any other status is history.</summary>
        private const string Current = "签单中";

        [Route("kg/signs/current")]
        static StubReply CurrentSigns(StubRequest r)
        {
            var signs = Signs(r.State, r.Param("loginName")).Where(s => (string)s["Status"] == Current);
            return Reply(r.State, r.Param("loginName"), new JArray(signs));
        }

        [Route("kg/signs/history")]
        static StubReply HistorySigns(StubRequest r)
        {
            var history = Signs(r.State, r.Param("loginName")).Where(s => (string)s["Status"] != Current)
                .OrderByDescending(s => (string)s["SignTime"]).ToList();
            int page = int.Parse(r.Param("page") ?? "1"), size = int.Parse(r.Param("size") ?? "5");
            var reply = Reply(r.State, r.Param("loginName"), new JArray(history.Skip((page - 1) * size).Take(size)));
            reply["total"] = history.Count;
            return reply;
        }

        /// <summary>Withdraws the account's current sign-ups (they become history).</summary>
        [Route("kg/sign/withdraw")]
        static StubReply Withdraw(StubRequest r)
        {
            var current = Signs(r.State, r.Param("loginName")).Where(s => (string)s["Status"] == Current).ToList();
            if (current.Count == 0) return KgRoutes.Fail("当前没有可退签的签单");
            foreach (var sign in current) sign["Status"] = "已退签";
            return KgRoutes.Ok(null);
        }

        /// <summary>The games of the account's sign-ups (bound: of its current ones only).</summary>
        [Route("kg/games")]
        static StubReply Games(StubRequest r)
        {
            var signs = Signs(r.State, r.Param("loginName")).Where(s => r.Param("bound") != "True" || (string)s["Status"] == Current);
            return KgRoutes.Ok(new JArray(signs.Select(s => (string)s["Content"]).Distinct()));
        }

        [Route("kg/password/check")]
        static StubReply CheckPassword(StubRequest r)
        {
            var account = KgRoutes.Account(r.State, r.Param("loginName"));
            if (account == null || (string)account["password"] != r.Param("pwd")) return KgRoutes.Fail("密码错误");
            return KgRoutes.Ok(null);
        }

        /// <summary>Checks (and uses up) the SMS code issued to the phone.</summary>
        [Route("kg/sms/check")]
        static StubReply CheckCode(StubRequest r)
        {
            string error = KgRoutes.TakeCode(r.State, r.Param("phone"), r.Param("code"));
            return error == null ? KgRoutes.Ok(null) : KgRoutes.Fail(error);
        }

        /// <summary>The sign-info page the personal centre opens in the browser.</summary>
        [Route("web/signInfo")]
        static StubReply SignInfoPage(StubRequest r)
        {
            string loginName = r.Query["loginname"] ?? "";
            var rows = Signs(r.State, loginName).Select(s => "<tr>" + string.Concat(new[] { "SignNo", "Content", "Amount", "SignTime", "Status" }
                .Select(k => "<td>" + SecurityElement.Escape((string)s[k]) + "</td>")) + "</tr>");
            return new StubReply
            {
                ContentType = "text/html; charset=utf-8",
                Body = "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>签单信息</title></head><body><h1>签单信息 " + SecurityElement.Escape(loginName) +
                       "</h1><table border=\"1\"><tr><th>签单号</th><th>签单内容</th><th>金额</th><th>签单时间</th><th>状态</th></tr>" + string.Concat(rows) + "</table></body></html>",
            };
        }

        private static JObject Reply(JObject state, string loginName, JArray signs)
        {
            var account = KgRoutes.Account(state, loginName);
            return new JObject { ["code"] = "0000", ["msg"] = "", ["data"] = signs, ["bagType"] = (string)account?["bagType"] ?? "BAG_KEY" };
        }

        private static System.Collections.Generic.IEnumerable<JObject> Signs(JObject state, string loginName)
        {
            return (state["signs"] as JArray ?? new JArray()).OfType<JObject>().Where(s => (string)s["loginName"] == loginName);
        }
    }
}
