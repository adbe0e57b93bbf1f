using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using EVROVEL.Common;
using EVROVEL.Infrastructure.Helper;
using EVROVEL.Main;
using EVROVEL.Main.LoginForm;
using KG.Application.DTO;
using KG.Infrastructure.Observer;
using NodeDowload.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace KG.Application
{
    /// <summary>
    /// Client of the KG server (the account side: SMS codes, registration, password, phone and invite
    /// code, sign-ups), with the signed-in customer and the checks made before each request. Replies
    /// reach the callbacks on the caller's UI thread (on a worker thread when the caller has none).
    /// </summary>
    public class DataProxy
    {
        private static readonly DataProxy instance = new DataProxy();
        private readonly Dictionary<ExtraKeys, Delegate> formMsgHandles = new Dictionary<ExtraKeys, Delegate>();
        private CusInfoEntity cusInfo;
        private string cusInfoToken;
        private CusInfoEntity cusInfoLocal;

        public static DataProxy GetIntance()
        {
            return instance;
        }

        /// <summary>The program's main window: MainFrm after login, else the first window still open (the login window).</summary>
        public Form MainForm
        {
            get { return MainFrm.Current ?? (System.Windows.Forms.Application.OpenForms.Count > 0 ? System.Windows.Forms.Application.OpenForms[0] : null); }
        }

        /// <summary>
        /// The signed-in customer: the account of the last login on this computer, asked of the server
        /// once per login.
        /// </summary>
        public CusInfoEntity CusInfo
        {
            get
            {
                UserInfo login = UserInfoHelper.GetUserInfo();
                if (login == null) throw new Exception("请先登录");
                if (cusInfo == null || cusInfoToken != login.TOKEN)
                {
                    cusInfo = QueryCusInfo(login.TELEPHONE);
                    cusInfoToken = login.TOKEN;
                }
                return cusInfo;
            }
        }

        /// <summary>The customer as saved on this computer.</summary>
        public CusInfoEntity CusInfoLocal
        {
            get
            {
                if (cusInfoLocal == null)
                {
                    cusInfoLocal = File.Exists(CusInfoPath)
                        ? JsonConvert.DeserializeObject<CusInfoEntity>(File.ReadAllText(CusInfoPath))
                        : JsonConvert.DeserializeObject<CusInfoEntity>(JsonConvert.SerializeObject(CusInfo));
                }
                return cusInfoLocal;
            }
        }

        /// <summary>The current sign-ups (Item1) and their kind (Item2), from the last QueryCurrent.</summary>
        public Tuple<List<SignInfo>, TEnumBagType> CurrSigns { get; private set; }

        /// <summary>The history from the last QueryHistory: total count, the page asked for, their kind.</summary>
        public Tuple<int, List<SignInfo>, TEnumBagType> HistorySigns { get; private set; }

        public void SaveCusInfo(CusInfoEntity info)
        {
            File.WriteAllText(CusInfoPath, JsonConvert.SerializeObject(info));
        }

        public void RemoveFormMsgHandle(ExtraKeys key)
        {
            formMsgHandles.Remove(key);
        }

        #region Checks before a request: Certify* give [ok, message], Update* give [blocked, message]

        public dynamic[] CertifyPhoneProtocol(ReqLoginSendVerifyBody body)
        {
            if (!ValidateHelper.IsPhoneNumber(body.phone_num)) return new dynamic[] { false, "手机号码格式不正确" };
            return new dynamic[] { true, string.Empty };
        }

        public dynamic[] CertifyIniviteCodeProtocol(ReqSubmitRegisterBody body)
        {
            if (!ValidateHelper.IsPhoneNumber(body.cus_login)) return new dynamic[] { false, "登录名须为有效的手机号码" };
            return new dynamic[] { true, string.Empty };
        }

        public dynamic[] UpdateLocPasswordProtocol(ReqUpdateLocalPwd body)
        {
            if (body.newPwd != body.confirmPwd) return new dynamic[] { true, "两次输入的新密码不一致" };
            if (body.newPwd.Length < 6) return new dynamic[] { true, "新密码不能少于六位" };
            if (body.newPwd == body.oldPwd) return new dynamic[] { true, "新密码不能与原始密码相同" };
            return new dynamic[] { false, string.Empty };
        }

        public dynamic[] UpdatePhoneNumProtocol(ReqUpdatePhoneNum body)
        {
            if (string.IsNullOrEmpty(body.oldPhoneNum)) return new dynamic[] { true, "请先登录" };
            if (body.newPhoneNum == body.oldPhoneNum) return new dynamic[] { true, "新手机号不能与原手机号相同" };
            return new dynamic[] { false, string.Empty };
        }

        public dynamic[] UpdateInviteCodeProtocol(ReqUpdateInviteCode body)
        {
            if (!Regex.IsMatch(body.target_code ?? string.Empty, body.CodeStrategy)) return new dynamic[] { true, "邀请码格式不正确" };
            return new dynamic[] { false, string.Empty };
        }

        #endregion

        #region Requests

        /// <summary>Asks the server to send an SMS verification code to the phone.</summary>
        public void LoginSendVerify(Action<TEventEntity> callBack, string phone)
        {
            Send("sms/send", new { phone }, (int)ExtraKeys.LOGIN_SEND_VERIFY, (e, ok, ex) => callBack(e), null);
        }

        /// <summary>Registers an account; the reply's Value is empty when it is accepted, else the reason.</summary>
        public ReturnType<string> Registerd(string phone, string pwd, string code, string source, string inviteCode)
        {
            var reply = Post("register", new { phone, pwd, code, source, inviteCode });
            string msg = Succeeded(reply) ? string.Empty : (string)reply["msg"];
            return new ReturnType<string> { Value = msg, Exception = msg.Length == 0 ? null : new Exception(msg) };
        }

        /// <summary>Asks the server for the customer again (phone, invite code, login name).</summary>
        public void CusInfos(Action<TEventEntity, bool, Exception> callBack)
        {
            Send("cusinfo", new { loginName = CusInfo.LoginName }, (int)SessionKeys.CUSINFO_SESSION_KEY, callBack,
                reply => cusInfo = reply["data"].ToObject<CusInfoEntity>());
        }

        /// <summary>Asks the server for the customer's invite code.</summary>
        public void CusInvitedCode(Action<TEventEntity, bool, Exception> callBack)
        {
            var info = CusInfo;
            Send("cusinfo", new { loginName = info.LoginName }, (int)SessionKeys.CUSINFO_SESSION_KEY, callBack,
                reply => info.ChargeCode = (string)reply["data"]["ChargeCode"]);
        }

        public void QueryCurrent(Action<TEventEntity, bool, Exception> callBack)
        {
            Send("signs/current", new { loginName = CusInfo.LoginName }, (int)SessionKeys.CURRSIGNS_SESSION_KEY, callBack,
                reply => CurrSigns = Tuple.Create(reply["data"].ToObject<List<SignInfo>>(), reply["bagType"].ToObject<TEnumBagType>()));
        }

        public void QueryHistory(Action<TEventEntity, bool, Exception> callBack, int page, int size)
        {
            Send("signs/history", new { loginName = CusInfo.LoginName, page, size }, (int)TEvent.QUERY_HISTORY, callBack,
                reply => HistorySigns = Tuple.Create((int)reply["total"], reply["data"].ToObject<List<SignInfo>>(), reply["bagType"].ToObject<TEnumBagType>()));
        }

        /// <summary>The games the customer's sign-ups are for.</summary>
        public void FindGameInfo(Action<TEventEntity, bool, Exception> callBack)
        {
            Send("games", new { loginName = CusInfo.LoginName }, (int)TEvent.FIND_GAME_INFO, callBack, null);
        }

        /// <summary>The games the customer's current sign-ups bind.</summary>
        public void GetBindGames(Action<TEventEntity, bool, Exception> callBack)
        {
            Send("games", new { loginName = CusInfo.LoginName, bound = true }, (int)TEvent.BIND_GAMES, callBack, null);
        }

        /// <summary>Withdraws the customer's current sign-up.</summary>
        public void WithdrawSign(Action<TEventEntity, bool, Exception> callBack)
        {
            Send("sign/withdraw", new { loginName = CusInfo.LoginName }, (int)TEvent.WITHDRAW_SIGN, callBack, null);
        }

        /// <summary>Checks the login password; the reply (UPDATE_PWD) is true when it is right.</summary>
        public void LoginPwd(Action<TEventEntity, bool, Exception> callBack, string loginName, string pwd)
        {
            Send("password/check", new { loginName, pwd }, (int)TEvent.UPDATE_PWD, callBack, null);
        }

        /// <summary>An SMS code request (send or check) as a business-logic answer: STATUS, the action, Extend true when accepted.</summary>
        internal Result SmsRequest(string route, string action, object body)
        {
            var reply = Post(route, body);
            var result = new Result();
            result.Cols.Add(ColumnNames.STATUS);
            result.Actions.Add(action);
            result.Extend = Succeeded(reply);
            if (!Succeeded(reply)) result.Error.Add((string)reply["msg"]);
            return result;
        }

        public void UpdatePwd(Action<TEventEntity, bool, Exception> callBack, string oldPwd, string newPwd)
        {
            Send("password/update", new { loginName = CusInfo.LoginName, oldPwd, newPwd }, (int)TEvent.UPDATE_PWD, callBack, null);
        }

        public void UpdatePhone(Action<TEventEntity, bool, Exception> callBack, string oldPhone, string newPhone, string pwd, string code, string source)
        {
            var info = CusInfo;
            Send("phone/update", new { oldPhone, newPhone, pwd, code, source }, (int)TEvent.UPDATE_PHONE, callBack,
                reply => info.PhoneNum = info.LoginName = newPhone);
        }

        public void UpdateInviteCode(Action<TEventEntity> callBack, string inviteCode, string pwd)
        {
            var info = CusInfo;
            Send("invitecode/update", new { loginName = info.LoginName, inviteCode, pwd }, (int)TEvent.INVITED_CODE, (e, ok, ex) => callBack(e),
                reply => info.ChargeCode = inviteCode);
        }

        #endregion

        /// <summary>The customer area directory: the areas by invite code.</summary>
        internal List<QhDataRet> QueryAreaDir()
        {
            var reply = Post("areas", new { });
            return reply["data"].ToObject<List<QhDataRet>>();
        }

        private CusInfoEntity QueryCusInfo(string loginName)
        {
            var reply = Post("cusinfo", new { loginName });
            if (!Succeeded(reply)) throw new Exception((string)reply["msg"]);
            return reply["data"].ToObject<CusInfoEntity>();
        }

        private static string CusInfoPath
        {
            get { return Path.Combine(LocalFileDic.DataDir, "cusinfo.json"); }
        }

        /// <summary>Posts on a worker thread; the callback gets the reply as a TEventEntity with a bool result.</summary>
        private void Send(string route, object body, int id, Action<TEventEntity, bool, Exception> callBack, Action<JObject> onSuccess)
        {
            SynchronizationContext caller = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(o =>
            {
                bool ok = false;
                Exception error;
                try
                {
                    var reply = Post(route, body);
                    ok = Succeeded(reply);
                    error = ok ? null : new Exception((string)reply["msg"]);
                    if (ok && onSuccess != null) onSuccess(reply);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                if (caller != null) caller.Post(c => callBack(new TEventEntity(id, ok, error), ok, error), null);
                else callBack(new TEventEntity(id, ok, error), ok, error);
            });
        }

        private static JObject Post(string route, object body)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                string url = EVROVEL.Main.WebServiceClient.WebServiceType.BaseUrl.TrimEnd('/') + "/kg/" + route;
                return JObject.Parse(client.UploadString(url, JsonConvert.SerializeObject(body)));
            }
        }

        private static bool Succeeded(JObject reply)
        {
            return (string)reply["code"] == "0000";
        }
    }
}
