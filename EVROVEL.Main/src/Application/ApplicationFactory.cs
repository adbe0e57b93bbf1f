/*
 * Posts JSON to paths under WebServiceType.BaseUrl and reads JSON back, through one
 * VendorApiConsumer shared by the program. Every public method goes through Call, which logs any
 * exception and returns Successful false instead of throwing. Successful true only means a reply
 * was read, so the server's own code still has to be checked. AreaGetSyncList checks code "0000"
 * itself, CustomerInfoEntryCheck turns a failed call into code "9999", and ExistsAccount and
 * RegisterAccount recast their reply as CallResult through ToCallResult.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using EVROVEL.Application.DTO;
using EVROVEL.Infrastructure.Helper;
using EVROVEL.Main.WebServiceClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EVROVEL.Application
{
    public static class ApplicationFactory
    {
        public static readonly VendorApiConsumer consumer = new VendorApiConsumer();
    }

    /// <summary>Client of the vendor API at WebServiceType.BaseUrl: JSON posted, JSON read back.</summary>
    public class VendorApiConsumer
    {
        public ReturnType<UserLoginRet> UserLogin(string phone, string pwd)
        {
            // Newtonsoft names the members of an anonymous object after the variables, so the body
            // is {"phone":...,"pwd":...}.
            return Call<UserLoginRet>("api/user/login", new { phone, pwd });
        }

        public CallResult<CodeRetEntry> ExistsAccount(string thirdAccountNo, string accountName, string userId)
        {
            return ToCallResult(Call<CodeRetEntry>("api/account/exists", new { thirdAccountNo, accountName, userId }));
        }

        public CallResult<CodeRetEntry> RegisterAccount(YHAccountEntryDto account)
        {
            return ToCallResult(Call<CodeRetEntry>("api/account/register", account));
        }

        public ReturnType<List<NoListEntry>> AreaGetSyncList()
        {
            var reply = Call<JObject>("api/area/syncList", new { });
            // Both conditions must hold. When the call failed, && stops before Result, which is
            // null, is touched. A missing "code" key casts to null and also gives false.
            var result = new ReturnType<List<NoListEntry>> { Successful = reply.Successful && (string)reply.Result["code"] == "0000" };
            // "data" is read only on success. On failure Result stays null.
            if (result.Successful) result.Result = reply.Result["data"].ToObject<List<NoListEntry>>();
            return result;
        }

        /// <summary>The registered details of a tax number; an unreachable server gives code "9999".</summary>
        public CustomerInfoCheckRet CustomerInfoEntryCheck(string taxNo)
        {
            var reply = Call<CustomerInfoCheckRet>("api/customer/check", new { taxNo });
            return reply.Successful ? reply.Result : new CustomerInfoCheckRet { code = "9999", msg = "サーバーに接続できません。" };
        }

        /// <summary>Sends one customer with what to do with it (ActionArgsDTO), for the logged-in user.</summary>
        public ReturnType<CodeRetEntry> UploadCustom(ActionArgsDTO args, object custom)
        {
            UserInfo user = UserInfoHelper.GetUserInfo();
            return Call<CodeRetEntry>("api/customer/upload", new { user.USERID, user.TOKEN, args, custom });
        }

        private static CallResult<CodeRetEntry> ToCallResult(ReturnType<CodeRetEntry> reply)
        {
            // Result carries only whether the server was reached and read. Value is the reply, or
            // null when it was not.
            return new CallResult<CodeRetEntry> { Result = reply.Successful, Value = reply.Result };
        }

        private static ReturnType<T> Call<T>(string path, object body)
        {
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                    // UploadString sends a POST. The path is joined after a "/", so a BaseUrl
                    // ending in "/" would produce "//".
                    string reply = client.UploadString(WebServiceType.BaseUrl + "/" + path, JsonConvert.SerializeObject(body));
                    // A reply that is not valid JSON for T throws here and ends in the catch, so
                    // it also gives Successful false.
                    return new ReturnType<T> { Successful = true, Result = JsonConvert.DeserializeObject<T>(reply) };
                }
            }
            catch (Exception ex)
            {
                Logger.Error("VendorApiConsumer " + path, ex);
                return new ReturnType<T> { Successful = false };
            }
        }
    }
}
