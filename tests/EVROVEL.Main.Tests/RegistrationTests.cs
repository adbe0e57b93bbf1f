using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using EVROVEL.Application;
using EVROVEL.Infrastructure.Helper;
using EVROVEL.Main.WebServiceClient;
using KG.Application;
using Newtonsoft.Json.Linq;
using Stubs;
using Xunit;

namespace EVROVEL.Main.Tests
{
    /// <summary>Issue #9: registration and the account dialogs, through the KG layer and the stand-in.</summary>
    public class RegistrationTests : IDisposable
    {
        private readonly StubHost host;

        public RegistrationTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            host = new StubHost(typeof(Stubs.EvrovelService.Program).Assembly, port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-data.json"));
            WebServiceType.BaseUrl = host.BaseUrl;
            LocalFileDic.DataDir = Path.Combine(Path.GetTempPath(), "evrovel-kg-" + Guid.NewGuid().ToString("N"));
        }

        public void Dispose()
        {
            host.Dispose();
        }

        private string SendCode(string phone)
        {
            var done = new ManualResetEvent(false);
            bool sent = false;
            DataProxy.GetIntance().LoginSendVerify(e => { sent = e.ToResult<bool>(); done.Set(); }, phone);
            Assert.True(done.WaitOne(10000) && sent);
            return (string)host.State["smsCodes"][phone]["code"];
        }

        /// <summary>Makes the account the current login, as LoginFrm stores it.</summary>
        private static void LogIn(string phone, string pwd)
        {
            var reply = ApplicationFactory.consumer.UserLogin(phone, pwd).Result;
            Assert.Equal("0000", reply.code);
            DbHelperSQLite.UpdateDbUserInfo(phone + "," + pwd + "," + reply.data.name + "," + reply.data.userId + "," + reply.data.token + ",,,,");
            UserInfoHelper.ClearLoginInfo();
        }

        private static bool Await(Action<Action<EVROVEL.Main.TEventEntity, bool, Exception>> call)
        {
            var done = new ManualResetEvent(false);
            bool ok = false;
            call((e, result, ex) => { ok = result; done.Set(); });
            Assert.True(done.WaitOne(10000));
            return ok;
        }

        [Fact]
        public void RegisteredAccountLogsIn()
        {
            string code = SendCode("13900000011");
            Assert.Equal("", DataProxy.GetIntance().Registerd("13900000011", "secret1", code, "2", "1234").Value);
            Assert.Equal("0000", ApplicationFactory.consumer.UserLogin("13900000011", "secret1").Result.code);
        }

        [Fact]
        public void RegistrationRefusesWrongCodeAndMalformedPhone()
        {
            string code = SendCode("13900000012");
            var reply = DataProxy.GetIntance().Registerd("13900000012", "secret1", code == "000000" ? "111111" : "000000", "2", "1234");
            Assert.Equal("验证码错误", reply.Value);
            Assert.Equal("验证码错误", reply.Exception.Message);
            Assert.False(EVROVEL.Common.ValidateHelper.IsPhoneNumber("23900000012"));
        }

        [Fact]
        public void ChangedPasswordReplacesTheOldOne()
        {
            LogIn("13800000001", "pass1234");
            Assert.True(Await(cb => DataProxy.GetIntance().UpdatePwd(cb, "pass1234", "newpass99")));
            Assert.Equal("1001", ApplicationFactory.consumer.UserLogin("13800000001", "pass1234").Result.code);
            Assert.Equal("0000", ApplicationFactory.consumer.UserLogin("13800000001", "newpass99").Result.code);
        }

        [Fact]
        public void ChangedPhoneLogsIn()
        {
            LogIn("13800000001", "pass1234");
            string code = SendCode("13900000013");
            string oldPhone = DataProxy.GetIntance().CusInfo.PhoneNum;
            Assert.True(Await(cb => DataProxy.GetIntance().UpdatePhone(cb, oldPhone, "13900000013", "pass1234", code, "2")));
            Assert.Equal("13900000013", DataProxy.GetIntance().CusInfo.PhoneNum);
            Assert.Equal("0000", ApplicationFactory.consumer.UserLogin("13900000013", "pass1234").Result.code);
        }

        [Fact]
        public void ChangedInviteCodeIsKeptOnTheServer()
        {
            LogIn("13800000001", "pass1234");
            var done = new ManualResetEvent(false);
            bool ok = false;
            DataProxy.GetIntance().UpdateInviteCode(e => { ok = e.ToResult<bool>(); done.Set(); }, "4321", "pass1234");
            Assert.True(done.WaitOne(10000) && ok);
            Assert.Equal("4321", (string)((JArray)host.State["users"])[0]["inviteCode"]);
        }
    }
}
