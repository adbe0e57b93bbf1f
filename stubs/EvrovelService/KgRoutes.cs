// Stand-in for the KG server's account routes (SMS codes, registration, password, phone and invite
// code changes), answered from the stand-in's state. Not the real server.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Stubs.EvrovelService
{
    public static class KgRoutes
    {
        /// <summary>How long an SMS code stays valid.</summary>
        private static readonly TimeSpan CodeLifetime = TimeSpan.FromMinutes(5);
        private static readonly Random random = new Random();

        /// <summary>Issues a six-digit code for the phone and prints it (the stand-in's "SMS").</summary>
        [Route("kg/sms/send")]
        static StubReply SendSms(StubRequest r)
        {
            string phone = r.Param("phone");
            if (string.IsNullOrEmpty(phone)) return Fail("手机号码不能为空");
            string code = random.Next(0, 1000000).ToString("D6");
            Codes(r.State)[phone] = new JObject { ["code"] = code, ["expires"] = DateTime.UtcNow.Add(CodeLifetime) };
            Console.WriteLine("SMS to " + phone + ": verification code " + code + " (valid " + CodeLifetime.TotalMinutes + " min)");
            return Ok(null);
        }

        [Route("kg/register")]
        static StubReply Register(StubRequest r)
        {
            string phone = r.Param("phone");
            if (Account(r.State, phone) != null) return Fail("该手机号已注册");
            string error = TakeCode(r.State, phone, r.Param("code"));
            if (error != null) return Fail(error);
            // A new user of the vendor API as well, so that the program's login accepts the account.
            var users = (JArray)(r.State["users"] ?? (r.State["users"] = new JArray()));
            users.Add(new JObject
            {
                ["phone"] = phone, ["password"] = r.Param("pwd"), ["inviteCode"] = r.Param("inviteCode"),
                ["userId"] = "U" + DateTime.UtcNow.Ticks, ["name"] = phone, ["chineseName"] = "",
                ["roleIds"] = "R02", ["roleNames"] = "一般ユーザー", ["registrationTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
            });
            return Ok(null);
        }

        [Route("kg/cusinfo")]
        static StubReply CusInfo(StubRequest r)
        {
            var account = Account(r.State, r.Param("loginName"));
            if (account == null) return Fail("账号不存在");
            return Ok(new JObject { ["PhoneNum"] = account["phone"], ["LoginName"] = account["phone"], ["ChargeCode"] = account["inviteCode"] });
        }

        [Route("kg/password/update")]
        static StubReply UpdatePassword(StubRequest r)
        {
            var account = Account(r.State, r.Param("loginName"));
            if (account == null || (string)account["password"] != r.Param("oldPwd")) return Fail("原始密码错误");
            account["password"] = r.Param("newPwd");
            return Ok(null);
        }

        [Route("kg/phone/update")]
        static StubReply UpdatePhone(StubRequest r)
        {
            var account = Account(r.State, r.Param("oldPhone"));
            if (account == null || (string)account["password"] != r.Param("pwd")) return Fail("密码错误");
            string newPhone = r.Param("newPhone");
            if (Account(r.State, newPhone) != null) return Fail("该手机号已注册");
            string error = TakeCode(r.State, newPhone, r.Param("code"));
            if (error != null) return Fail(error);
            account["phone"] = newPhone;
            // The account's sign-ups move with it to the new login name.
            foreach (var sign in (r.State["signs"] as JArray ?? new JArray()).OfType<JObject>().Where(s => (string)s["loginName"] == r.Param("oldPhone"))) sign["loginName"] = newPhone;
            return Ok(null);
        }

        [Route("kg/invitecode/update")]
        static StubReply UpdateInviteCode(StubRequest r)
        {
            var account = Account(r.State, r.Param("loginName"));
            if (account == null || (string)account["password"] != r.Param("pwd")) return Fail("密码错误");
            account["inviteCode"] = r.Param("inviteCode");
            return Ok(null);
        }

        /// <summary>The customer area directory (seeded as "areaDir").</summary>
        [Route("kg/areas")]
        static StubReply Areas(StubRequest r)
        {
            return Ok(r.State["areaDir"] ?? new JArray());
        }

        internal static JObject Account(JObject state, string phone)
        {
            return (state["users"] as JArray ?? new JArray()).OfType<JObject>().FirstOrDefault(a => (string)a["phone"] == phone);
        }

        private static JObject Codes(JObject state)
        {
            return (JObject)(state["smsCodes"] ?? (state["smsCodes"] = new JObject()));
        }

        /// <summary>Checks the code issued to the phone and uses it up; null when it is right, else the reason.</summary>
        internal static string TakeCode(JObject state, string phone, string code)
        {
            var issued = Codes(state)[phone ?? ""] as JObject;
            if (issued == null) return "请先获取验证码";
            if ((DateTime)issued["expires"] < DateTime.UtcNow)
            {
                Codes(state).Remove(phone);
                return "验证码已过期，请重新获取";
            }
            if ((string)issued["code"] != code) return "验证码错误";
            Codes(state).Remove(phone);
            return null;
        }

        internal static StubReply Ok(JToken data)
        {
            return new JObject { ["code"] = "0000", ["msg"] = "", ["data"] = data };
        }

        internal static StubReply Fail(string msg)
        {
            return new JObject { ["code"] = "1001", ["msg"] = msg };
        }
    }
}
