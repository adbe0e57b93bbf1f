// Stand-in for the vendor API's customer calls (CustomerInfoEntryCheck and the customer upload):
// tax numbers are looked up in the taxpayer register of the data file ("taxpayers") and then among the
// customers uploaded so far ("customers"), which MODIFY uploads add or replace and DELETE uploads
// remove. Not the real service.
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Stubs.EvrovelService
{
    public static class CustomerRoutes
    {
        public const string Unknown = "输入的纳税人识别号、验证码在总局端信息不存在，请录入正确信息";

        /// <summary>The registered details of a tax number.</summary>
        [Route("api/customer/check")]
        static StubReply CustomerInfoEntryCheck(StubRequest r)
        {
            string taxNo = (string)r.Json()["taxNo"];
            if (string.IsNullOrEmpty(taxNo))
                return new JObject { ["code"] = "1001", ["msg"] = "纳税人识别号不能为空" };
            var found = Section(r, "taxpayers").Concat(Section(r, "customers")).FirstOrDefault(t => (string)t["taxNo"] == taxNo);
            if (found == null)
                return new JObject { ["code"] = "1002", ["msg"] = Unknown };
            return new JObject { ["code"] = "0000", ["msg"] = "OK", ["data"] = found.DeepClone() };
        }

        /// <summary>Takes one customer of the user whose login token it carries: MODIFY stores it, DELETE removes it.</summary>
        [Route("api/customer/upload")]
        static StubReply UploadCustom(StubRequest r)
        {
            var body = r.Json();
            var tokens = r.State["tokens"] as JObject;
            string userId = (string)body["USERID"];
            if (tokens == null || userId == null || (string)tokens[(string)body["TOKEN"] ?? ""] != userId)
                return new JObject { ["code"] = "4001", ["msg"] = "ログインの有効期限が切れています" };
            var custom = body["custom"] as JObject;
            string taxNo = (string)custom?["TAXNO"];
            if (string.IsNullOrEmpty(taxNo))
                return new JObject { ["code"] = "1001", ["msg"] = "纳税人识别号不能为空" };
            var customers = Section(r, "customers");
            customers.FirstOrDefault(c => (string)c["taxNo"] == taxNo)?.Remove();
            string method = (string)body["args"]?["methodType"];
            if (method == "MODIFY")
            {
                customers.Add(new JObject
                {
                    ["taxNo"] = taxNo, ["name"] = custom["CUSNAME"], ["address"] = custom["CUSADDR"], ["phone"] = custom["CUSTEL"],
                    ["depositBank"] = custom["CUSBANK"], ["bankAccount"] = custom["CUSBANKNO"], ["userId"] = userId
                });
            }
            return new JObject { ["code"] = "0000", ["msg"] = "客户档案上传成功^" + method + " " + taxNo };
        }

        private static JArray Section(StubRequest r, string name)
        {
            if (!(r.State[name] is JArray section)) r.State[name] = section = new JArray();
            return section;
        }
    }
}
