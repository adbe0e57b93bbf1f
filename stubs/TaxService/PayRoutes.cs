// Stand-in for the pay-type service (代理点缴款方式) and the tax office's arrears service: the pay
// type of each taxpayer lives in "payTypes" (keyed by nsrsbh, with the id number and password the
// service checks), the taxpayer's tax office in "taxOffices" and its assessed items in "arrears"
// (keyed by djxh). Arrears are what remains unpaid of each item, due by the item's deadline jkqx.
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Stubs.TaxService
{
    internal static class PayRoutes
    {
        // The service's side of the shared 3DES key the library encrypts with.
        const string Des3key = "SolritixPayTypeDes3Key24";

        [Route("payType/getAgentPayType")]
        static StubReply GetPayType(StubRequest r)
        {
            var q = r.Json();
            string refused;
            var account = Account(r, q, (string)q["zjlx"] == "sfzh", out refused);
            if (account == null) return PayReply("2", refused, null);
            return PayReply("1", "", new JObject { ["kkfs"] = account["kkfs"] });
        }

        [Route("payType/updateAgentPayType")]
        static StubReply UpdatePayType(StubRequest r)
        {
            var q = r.Json();
            string refused;
            var account = Account(r, q, true, out refused);
            if (account == null) return PayReply("2", refused, null);
            account["kkfs"] = q["kkfs"];
            return PayReply("1", "修改成功", new JObject { ["kkfs"] = account["kkfs"] });
        }

        static JObject Account(StubRequest r, JObject q, bool zjhmEncrypted, out string refused)
        {
            // The signature is the MD5 of body + the head's timestamp + the shared key.
            string timestamp = (string)JObject.Parse(r.Headers["SOLRITIXHead"] ?? "{}")["timestamp"];
            string signature;
            using (var md5 = MD5.Create())
                signature = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(r.Body + timestamp + Des3key))).Replace("-", "").ToLowerInvariant();
            if (r.Headers["X_Signature"] != signature)
            {
                refused = "签名错误";
                return null;
            }
            var account = r.State["payTypes"]?[Decrypt((string)q["strnsrsbh"])] as JObject;
            string zjhm = zjhmEncrypted ? Decrypt((string)q["zjhm"]) : (string)q["zjhm"];
            string password = string.IsNullOrEmpty((string)q["strpassword"]) ? "" : Decrypt((string)q["strpassword"]);
            refused = account == null ? "未找到该纳税人"
                : zjhm != (string)account["zjhm"] || password != ((string)account["password"] ?? "") ? "证件号码或密码错误" : null;
            return refused == null ? account : null;
        }

        static StubReply PayReply(string code, string msg, JObject data)
        {
            return new JObject { ["rtnCode"] = code, ["msg"] = msg, ["data"] = data };
        }

        static string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            using (var des = TripleDES.Create())
            {
                des.Key = Encoding.UTF8.GetBytes(Des3key);
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        [Route("Sbzx.QueryAndUpdate.QuerySsswjgdm.QueryAlltheJurisdictionbyTaxRegistry")]
        static StubReply TaxOffice(StubRequest r)
        {
            string djxh = (string)r.Json().SelectToken("paramxxGrid.paramxxGridlb[0].swdjxh");
            var office = r.State["taxOffices"]?[djxh ?? ""];
            return office == null
                ? new JObject { ["rtnCode"] = "2", ["msg"] = "未查询到主管税务机关" }
                : new JObject { ["rtnCode"] = "1", ["msg"] = "", ["data"] = office };
        }

        [Route("payMoneyInterface/nsrwqksjkInterface")]
        static StubReply Arrears(StubRequest r)
        {
            var q = r.Json();
            var items = r.State["arrears"]?[(string)q["params.djxh"] ?? ""] as JArray;
            if (items == null) return new StubReply { Status = 404, Body = "{\"msg\":\"未找到纳税人\"}" };
            var unpaid = new JArray();
            foreach (JObject item in items.OrderBy(i => (string)i["skssqq"], StringComparer.Ordinal))
            {
                decimal owed = (decimal)item["ybtse"] - (decimal)(item["sjje"] ?? 0m);
                if (owed <= 0) continue;
                var row = (JObject)item.DeepClone();
                row.Remove("sjje");
                row["ybtse"] = owed.ToString(CultureInfo.InvariantCulture);
                unpaid.Add(row);
            }
            return new JObject { ["rtnCode"] = "1", ["msg"] = "", ["nsrwqjxxGrid"] = new JObject { ["nsrwqjxxGridlb"] = unpaid } };
        }
    }
}
