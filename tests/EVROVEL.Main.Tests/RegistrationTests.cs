/*
 * Exercises registration, login and the account dialogs of the desktop client through their forms,
 * against a stub host started fresh for each test. Forms are filled by writing to their private
 * text boxes and driven by invoking private handlers by reflection, looked up on the form's type
 * or one of its bases. A UI timer closes message boxes while the loop is pumped and records each
 * box's string fields for the assertions. Outcomes are checked on the host's JSON state or by
 * logging in again, and LogIn stores a login for the dialogs that need a current user.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EVROVEL.Application;
using EVROVEL.Infrastructure.Helper;
using EVROVEL.Main.WebServiceClient;
using Newtonsoft.Json.Linq;
using Stubs;
using Xunit;

namespace EVROVEL.Main.Tests
{
    /// <summary>Registration and the account dialogs, through their forms against the stand-in.</summary>
    public class RegistrationTests : IDisposable
    {
        private readonly StubHost host;
        private readonly List<string> messages = new List<string>();

        public RegistrationTests()
        {
            // xUnit creates a new instance per test, so each test gets its own host and seeded
            // users.
            host = EvrovelStand.Start("evrovel-kg-");
        }

        public void Dispose()
        {
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            host.Dispose();
        }

        /// <summary>
        /// Instance and non-public, so members declared on a base form are found only by walking
        /// BaseType, as Type and Press do.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>Types into the named text box of the form (or of the form it derives from).</summary>
        private static void Type(Form form, string box, string text)
        {
            // A box declared on a base form is reached by moving up until a class declares the
            // field; the name must exist in the hierarchy.
            var type = form.GetType();
            while (type.GetField(box, Private) == null) type = type.BaseType;
            ((TextBox)type.GetField(box, Private).GetValue(form)).Text = text;
        }

        private static void Press(Form form, string handler)
        {
            var type = form.GetType();
            while (type.GetMethod(handler, Private) == null) type = type.BaseType;
            // Called with the form as sender and empty event args.
            type.GetMethod(handler, Private).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        private static void PumpUntil(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            // Stops after 10 seconds without failing; Click and the tests assert the outcome
            // afterwards.
            while (!done() && clock.Elapsed.TotalSeconds < 10)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Runs the handler and pumps messages until the message box text shows up, answering each box with OK.</summary>
        private void Click(Form form, string handler, string expected)
        {
            using (var answer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                answer.Tick += (s, e) =>
                {
                    // Every open form from the Windows Forms assembly, visible or not, is recorded
                    // and closed on each tick; the application's own forms come from other
                    // assemblies and stay open.
                    foreach (Form box in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly == typeof(Form).Assembly).ToList())
                    {
                        messages.Add(string.Join("|", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                        box.Close();
                    }
                };
                answer.Start();
                Press(form, handler);
                // messages is never cleared, so a match left by an earlier Click in the same test
                // also ends the wait.
                PumpUntil(() => messages.Any(m => m.Contains(expected)));
            }
            Assert.Contains(messages, m => m.Contains(expected));
        }

        private string IssuedCode(string phone)
        {
            // Throws if the host issued no code for the phone, so it is read only after the send
            // reported success.
            return (string)host.State["smsCodes"][phone]["code"];
        }

        /// <summary>Fills RegisterFrm and has the stand-in send its code.</summary>
        private RegisterFrm StartRegistration(string phone)
        {
            var form = new RegisterFrm();
            form.Show();
            Type(form, "phoneNumTxt", phone);
            Type(form, "pwdTxt", "secret1");
            Type(form, "againPwdTxt", "secret1");
            Type(form, "inviteCodeTxt", "1234");
            // The send must succeed before IssuedCode can read the code.
            Click(form, "sendBtn_Click", "验证码发送成功");
            return form;
        }

        /// <summary>Makes the account the current login, as LoginFrm stores it.</summary>
        private static void LogIn(string phone, string pwd)
        {
            var reply = ApplicationFactory.consumer.UserLogin(phone, pwd).Result;
            // "0000" is the success code that the other tests compare against as well.
            Assert.Equal("0000", reply.code);
            // Comma-separated record: phone, password, name, user id, token and four empty fields.
            DbHelperSQLite.UpdateDbUserInfo(phone + "," + pwd + "," + reply.data.name + "," + reply.data.userId + "," + reply.data.token + ",,,,");
            UserInfoHelper.ClearLoginInfo();
        }

        [Fact]
        public void RegisteredAccountLogsInThroughLoginFrm()
        {
            var form = StartRegistration("13900000011");
            Type(form, "VerificationTxt", IssuedCode("13900000011"));
            Click(form, "confirmBtn_Click", "注册成功！");

            var login = new LoginFrm();
            login.Show();
            ((ComboBox)typeof(LoginFrm).GetField("ddlUserLst", Private).GetValue(login)).Text = "13900000011";
            Type(login, "pwdTxt", "secret1");
            Click(login, "loginBtn_Click", "第三方账套同期");
            // Success is checked on the stored user and on the main form existing.
            Assert.Equal("13900000011", UserInfoHelper.GetUserInfo().TELEPHONE);
            Assert.NotNull(MainFrm.Current);
        }

        [Fact]
        public void RegistrationRefusesWrongCodeAndMalformedPhone()
        {
            var form = StartRegistration("13900000012");
            // "111111" only when the issued code is "000000", so the typed code is always wrong.
            Type(form, "VerificationTxt", IssuedCode("13900000012") == "000000" ? "111111" : "000000");
            Click(form, "confirmBtn_Click", "验证码错误");
            Type(form, "phoneNumTxt", "23900000012");
            // A number starting with 2 is refused at send time.
            Click(form, "sendBtn_Click", "请输入有效的手机号码");
            // Neither refusal added the phone to the host's users.
            Assert.DoesNotContain((JArray)host.State["users"], u => (string)u["phone"] == "13900000012");
        }

        [Fact]
        public void LoginScreenPasswordChangeReplacesTheOldPassword()
        {
            LogIn("13800000001", "pass1234");
            var form = new EditPwdFrm();
            form.Show();
            Type(form, "oldPwdTxt", "pass1234");
            Type(form, "newPwdTxt", "newpass99");
            Type(form, "againNewPwdTxt", "newpass99");
            Press(form, "confirmBtn_Click");
            // The form disposes itself on success and shows no awaited message.
            PumpUntil(() => form.IsDisposed);
            Assert.True(form.IsDisposed);
            // After the change the old password gets "1001" and the new one "0000".
            Assert.Equal("1001", ApplicationFactory.consumer.UserLogin("13800000001", "pass1234").Result.code);
            Assert.Equal("0000", ApplicationFactory.consumer.UserLogin("13800000001", "newpass99").Result.code);
        }

        [Fact]
        public void PhoneDialogChangesThePhone()
        {
            LogIn("13800000001", "pass1234");
            // No owning form is passed to the dialog.
            var form = new updatePhoneNumForm(null);
            form.Show();
            Type(form, "newPhoneTxt", "13900000013");
            Click(form, "sendBtn_Click", "验证码发送成功");
            Type(form, "pwdTxt", "pass1234");
            Type(form, "VerificationTxt", IssuedCode("13900000013"));
            Click(form, "loginBtn_Click", "更新手机啊号成功！");
            Assert.Equal("0000", ApplicationFactory.consumer.UserLogin("13900000013", "pass1234").Result.code);
        }

        [Fact]
        public void InviteCodeDialogChangesTheCode()
        {
            LogIn("13800000001", "pass1234");
            var form = new UpdateInvitedCodeForm(null);
            form.Show();
            Type(form, "invitedCodeTxt", "4321");
            Type(form, "txtPwd", "pass1234");
            Click(form, "confirmBtn_Click", "变更邀请码成功");
            // The first user in host state is taken to be the logged-in account whose code
            // changed.
            Assert.Equal("4321", (string)((JArray)host.State["users"])[0]["inviteCode"]);
        }
    }
}
