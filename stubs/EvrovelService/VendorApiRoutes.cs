// Stand-in for the vendor API the program's ApplicationFactory.consumer calls: login, third-party
// account sets and the area list, answered from the users, areas and accounts in the data file.
// Not the real service.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Stubs.EvrovelService
{
    public static class VendorApiRoutes
    {
        /// <summary>Logs a user in by phone and password; issues a token kept in state "tokens".</summary>
        [Route("api/user/login")]
        static StubReply UserLogin(StubRequest r)
        {
            var body = r.Json();
            var user = Users(r).FirstOrDefault(u => (string)u["phone"] == (string)body["phone"]);
            if (user == null || (string)user["password"] != (string)body["pwd"])
                return new JObject { ["code"] = "1001", ["msg"] = "電話番号またはパスワードが正しくありません" };
            string token = Guid.NewGuid().ToString("N");
            Section<JObject>(r, "tokens")[token] = user["userId"];
            var data = (JObject)user.DeepClone();
            data.Remove("phone");
            data.Remove("password");
            data["token"] = token;
            return new JObject { ["code"] = "0000", ["msg"] = "OK", ["data"] = data };
        }

        /// <summary>"0000" when the account set is free or already the user's; else it belongs to another user.</summary>
        [Route("api/account/exists")]
        static StubReply ExistsAccount(StubRequest r)
        {
            var body = r.Json();
            var owner = Accounts(r).FirstOrDefault(a => (string)a["thirdAccountNo"] == (string)body["thirdAccountNo"]);
            if (owner != null && (string)owner["userId"] != (string)body["userId"])
                return new JObject { ["code"] = "2001", ["msg"] = "この会計帳簿は他のユーザーに登録されています" };
            return new JObject { ["code"] = "0000", ["msg"] = "OK" };
        }

        /// <summary>Registers the account set for the user whose login token it carries.</summary>
        [Route("api/account/register")]
        static StubReply RegisterAccount(StubRequest r)
        {
            var body = r.Json();
            string userId = (string)Section<JObject>(r, "tokens")[(string)body["token"] ?? ""];
            if (userId == null || userId != (string)body["userId"])
                return new JObject { ["code"] = "4001", ["msg"] = "ログインの有効期限が切れています" };
            var accounts = Accounts(r);
            var owner = accounts.FirstOrDefault(a => (string)a["thirdAccountNo"] == (string)body["thirdAccountNo"]);
            if (owner != null && (string)owner["userId"] != userId)
                return new JObject { ["code"] = "2001", ["msg"] = "この会計帳簿は他のユーザーに登録されています" };
            owner?.Remove();
            body.Remove("token");
            accounts.Add(body);
            return new JObject { ["code"] = "0000", ["msg"] = "OK" };
        }

        /// <summary>The areas: their IDs and shop codes.</summary>
        [Route("api/area/syncList")]
        static StubReply AreaGetSyncList(StubRequest r)
        {
            return new JObject { ["code"] = "0000", ["msg"] = "OK", ["data"] = Section<JArray>(r, "areas") };
        }

        private static JArray Users(StubRequest r) { return Section<JArray>(r, "users"); }

        private static JArray Accounts(StubRequest r) { return Section<JArray>(r, "thirdAccounts"); }

        private static T Section<T>(StubRequest r, string name) where T : JToken, new()
        {
            if (!(r.State[name] is T section)) r.State[name] = section = new T();
            return section;
        }
    }
}
