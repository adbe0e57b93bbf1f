// Stand-in for the upload and agent-channel service (gap map 001-core §3.B): the library posts to
// ServiceUrl + "uploadify2.0/<action>". sendNewEtaxData.action answers parameter look-ups (csbm) and
// takes filings; queryAllUploadBtn.action takes signed button-click records.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Stubs.TaxService
{
    internal static class UploadRoutes
    {
        [Route("sendNewEtaxData.action")]
        static StubReply SendNewEtaxData(StubRequest r)
        {
            JObject body = r.Json();
            string csbm = (string)body["csbm"];
            if (csbm != null)
            {
                JToken value = r.State.SelectToken("params")?[csbm];
                return value == null ? Reply("1", "", "未找到参数" + csbm) : Reply("0", (string)value, "");
            }
            string nsrsbh = (string)body["nsrsbh"];
            if (string.IsNullOrEmpty(nsrsbh)) return Reply("1", "", "缺少纳税人识别号");
            JObject t = FilingRoutes.Taxpayer(r, nsrsbh), p = t == null ? null : FilingRoutes.Period(t, (string)body["skssqq"]);
            if (t == null) return Reply("1", "", "未找到纳税人信息");
            if (FilingRoutes.Filed(p)) return Reply("1", "", "该所属期已申报");
            if (p != null) p["filed"] = true;
            string sbxh = "AD" + FilingRoutes.Next(r.State).ToString("D6");
            body["sbxh"] = sbxh;
            if (!(r.State["agentDeclares"] is JArray list)) r.State["agentDeclares"] = list = new JArray();
            list.Add(body);
            return Reply("0", sbxh, "");
        }

        [Route("queryAllUploadBtn.action")]
        static StubReply QueryAllUploadBtn(StubRequest r)
        {
            JObject body = r.Json();
            string data = (string)body["data"] ?? "", sign = Md5(data + body["timestamp"] + body["method"] + ((string)r.State["signkey"] ?? "signkey"));
            if (sign != (string)body["sign"]) return Upload(1, "签名错误", "");
            if (!(r.State["clicks"] is JArray list)) r.State["clicks"] = list = new JArray();
            foreach (JToken click in JArray.Parse(data)) list.Add(click);
            return Upload(0, "", list.Count.ToString());
        }

        static StubReply Reply(string code, string data, string message)
        {
            return new JObject { ["code"] = code, ["data"] = data, ["message"] = message };
        }

        static StubReply Upload(int code, string msg, string data)
        {
            return new JObject { ["code"] = code, ["msg"] = msg, ["obj"] = null, ["clientId"] = "", ["accessToken"] = "", ["AUTH_ID"] = "", ["data"] = data };
        }

        internal static string Md5(string text)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
        }
    }
}
