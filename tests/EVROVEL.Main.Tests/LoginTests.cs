/*
 * Drives the login window, the usage guide and the program's application context against a service
 * host, with a new host and data folder for each test instance. Saved accounts are prepared
 * through LoginApp and DbHelperSQLite before LoginFrm is created, because the form reads them when
 * it loads. LogIn fills the private user and password fields and calls the click handler while a
 * timer records and closes each message box, so the texts can be checked after the blocking call
 * returns. Tests that end the message loop run in a separate application domain, which keeps
 * Windows Forms usable for the other tests. Dispose disposes every form left open, then stops the
 * host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BroadGoalComponents.BGControls;
using BroadGoalComponents.BGControls.DropDown;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Infrastructure.Helper;
using EVROVEL.Main.WebServiceClient;
using Newtonsoft.Json.Linq;
using Stubs;
using Xunit;

namespace EVROVEL.Main.Tests
{
    /// <summary>Start, login and the usage guide, through LoginFrm and GuideMapFrm against the stand-in.</summary>
    public class LoginTests : IDisposable
    {
        private readonly StubHost host;
        /// <summary>
        /// Texts of the message boxes that LogIn closed, in the order they appeared.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        public LoginTests()
        {
            host = EvrovelStand.Start("evrovel-login-");
        }

        public void Dispose()
        {
            // ToList copies the list first, because disposing a form removes it from OpenForms.
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            host.Dispose();
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Call(object form, string handler)
        {
            // Calls a private handler by name with the form as sender and empty EventArgs; a
            // handler with any other signature makes Invoke throw.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>Clicks login, answering each message box with OK and keeping its text.</summary>
        private void LogIn(LoginFrm login, string phone, string pwd)
        {
            Field<BGTextDropDownList>(login, "ddlUserLst").Text = phone;
            Field<BGTextBox>(login, "pwdTxt").Text = pwd;
            // A Windows Forms timer ticks inside the message box's modal loop on this thread, so
            // the box can be read and closed while loginBtn_Click waits on it.
            using (var answer = new Timer { Interval = 100 })
            {
                answer.Tick += (s, e) =>
                {
                    // Forms whose type is declared in the Windows Forms assembly are taken as
                    // message boxes, since the program's own windows are declared in its own
                    // assemblies.
                    foreach (Form box in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly == typeof(Form).Assembly).ToList())
                    {
                        // Joins every private string field of the box, its text among them, so an
                        // assertion can search for a phrase without knowing the field's name.
                        messages.Add(string.Join("|", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                        box.Close();
                    }
                };
                answer.Start();
                Call(login, "loginBtn_Click");
            }
        }

        private static PLATFORM_USER SavedUser(string phone, DateTime modified, string remembered)
        {
            // The ID is built from the phone, for example ID13800000005, matching the user id that
            // UpdateDbUserInfo writes in the same test.
            return new PLATFORM_USER { ID = "ID" + phone, TELEPHONE = phone, PASSWORD = "pw", MODIFYTIME = modified, ISMEMORIZED = remembered, AUTOLOGIN = "False" };
        }

        [Fact]
        public void SavedAccountsAreListedWithTheLastUserPreselected()
        {
            // The newer MODIFYTIME puts 13800000006 first in the list, while the record written by
            // UpdateDbUserInfo names 13800000005 as the last user, so order and preselection come
            // from different sources.
            LoginApp.Instance.UpdateUserInfo(SavedUser("13800000005", DateTime.Now.AddDays(-1), "False"));
            LoginApp.Instance.UpdateUserInfo(SavedUser("13800000006", DateTime.Now, "True"));
            DbHelperSQLite.UpdateDbUserInfo("13800000005,pw,n,ID13800000005,t,r,r,o,a");

            var login = new LoginFrm();
            login.Show();

            var users = Field<BGTextDropDownList>(login, "ddlUserLst");
            Assert.Equal(new[] { "13800000006", "13800000005" }, users.ListData.Cast<PLATFORM_USER>().Select(u => u.TELEPHONE));
            Assert.Equal("13800000005", users.SelectedValue);
            // The preselected account was saved with ISMEMORIZED "False", so the remember-password
            // box stays unticked.
            Assert.False(Field<CheckBox>(login, "RemberePwdCheckBox").Checked);
        }

        [Fact]
        public void LoginStoresTheAccountRegistersItsThirdPartyAccountsAndShowsTheGuideAndMainWindow()
        {
            // A login stored by an earlier run, whose token the new login replaces.
            LoginApp.Instance.UpdateUserInfo(SavedUser("13800000001", DateTime.Now, "True"));
            // The stored record already carries U1001, the user id the service returns, with an
            // old token that the login is expected to replace.
            DbHelperSQLite.UpdateDbUserInfo("13800000001,pw,n,U1001,stale,r,r,o,a");
            var login = new LoginFrm();
            login.Show();
            LogIn(login, "13800000001", "pass1234");

            // On success the login window is disposed, the main window and the guide are shown,
            // and the saved account gains the tax number and roles from the service.
            Assert.True(login.IsDisposed);
            Assert.True(MainFrm.Current.Visible);
            Assert.Contains(System.Windows.Forms.Application.OpenForms.Cast<Form>(), f => f is GuideMapFrm && f.Visible);
            Assert.Equal("91310000MA1FL0001X", LoginApp.Instance.GetAllUsers().Single().TAXNO);
            Assert.Equal("R01", LoginApp.Instance.GetAllUsers().Single().ROLEIDS);
            Assert.Equal("U1001", UserInfoHelper.GetUserInfo().USERID);
            Assert.Equal("310000", UserInfoHelper.GetEtaxSetInfoByUserId().SaveShopCode);
            // thirdAccounts is what the host received; sorting makes the check independent of the
            // order in which the program registers them.
            var registered = ((JArray)host.State["thirdAccounts"]).Select(a => (string)a["thirdAccountNo"] + "@" + (string)a["userId"]);
            Assert.Equal(new[] { "YH-0001@U1001", "YH-0002@U1001" }, registered.OrderBy(a => a));
            Assert.Contains(messages, m => m.Contains("第三方账套同期が成功しました"));
        }

        [Fact]
        public void WrongPasswordShowsTheServiceErrorAndStoresNothing()
        {
            var login = new LoginFrm();
            login.Show();
            // A wrong password must leave the window open and save neither an account nor a user
            // record.
            LogIn(login, "13800000001", "wrong");

            Assert.Contains(messages, m => m.Contains("電話番号またはパスワードが正しくありません"));
            Assert.True(login.Visible);
            Assert.Empty(LoginApp.Instance.GetAllUsers());
            Assert.Null(UserInfoHelper.GetUserInfo());
        }

        [Fact]
        public void AccountWithoutRolesIsRefusedWithTwoSavedAccounts()
        {
            // Two accounts are saved first, so the test can check that a refused account neither
            // joins them nor removes them.
            LoginApp.Instance.UpdateUserInfo(SavedUser("13800000005", DateTime.Now, "False"));
            LoginApp.Instance.UpdateUserInfo(SavedUser("13800000006", DateTime.Now, "False"));
            var login = new LoginFrm();
            login.Show();
            LogIn(login, "13800000002", "pass5678");

            Assert.Contains(messages, m => m.Contains("まだ権限が有りません"));
            Assert.True(login.Visible);
            Assert.Equal(2, LoginApp.Instance.GetAllUsers().Count);
        }

        [Fact]
        public void CloseButtonEndsTheProgram()
        {
            // Application.Exit leaves Windows Forms ended for the rest of the process, so the program
            // runs in an application domain of its own.
            AppDomain program = AppDomain.CreateDomain("program", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The new domain has its own statics, so the data folder set by EvrovelStand is
                // passed through domain data and set again inside.
                program.SetData("DataDir", LocalFileDic.DataDir);
                // DoCallBack runs the static method in the other domain; the result comes back
                // through SetData and GetData as a plain bool.
                program.DoCallBack(ClickCloseButton);
                Assert.Equal(true, program.GetData("closed"));
            }
            finally
            {
                // Unloading throws away the ended Windows Forms state together with the domain.
                AppDomain.Unload(program);
            }
        }

        private static void ClickCloseButton()
        {
            LocalFileDic.DataDir = (string)AppDomain.CurrentDomain.GetData("DataDir");
            var login = new LoginFrm();
            login.Show();
            // closeBtn_Click is expected to dispose the window and leave no form open.
            Call(login, "closeBtn_Click");
            AppDomain.CurrentDomain.SetData("closed", login.IsDisposed && System.Windows.Forms.Application.OpenForms.Count == 0);
        }

        [Fact]
        public void ProgramRunsUntilItsLastWindowCloses()
        {
            AppDomain program = AppDomain.CreateDomain("program", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                program.DoCallBack(RunTwoWindows);
                // This log shows that the context kept running after the first window closed and
                // ended once the second closed, before the still-running step.
                Assert.Equal("first closed, second closed, ended", program.GetData("log"));
            }
            finally
            {
                AppDomain.Unload(program);
            }
        }

        /// <summary>
        /// Starts the program's context on one window, opens a second that shows a form inside it and takes it out
        /// again (as 个人中心 does), then closes both, one step a tick.
        /// </summary>
        private static void RunTwoWindows()
        {
            var first = new GuideMapFrm();
            var second = new GuideMapFrm();
            var log = new List<string>();
            // ProgramContext is not public, so it is built by reflection with the first window as
            // its constructor argument.
            var context = (ApplicationContext)Activator.CreateInstance(typeof(LoginFrm).Assembly.GetType("EVROVEL.Main.ProgramContext"), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { first }, null);
            // Step one shows the second window, adds a form inside it, removes it again and then
            // closes the first; the context must follow the second window rather than end or hang.
            var steps = new Queue<Action>(new Action[]
            {
                () => { second.Show(); var inner = new LoadingFrm("个人中心") { TopLevel = false }; second.Controls.Add(inner); inner.Visible = true; second.Controls.Clear(); first.Close(); log.Add("first closed"); },
                () => { second.Close(); log.Add("second closed"); },
                () => log.Add("still running")
            });
            using (var timer = new Timer { Interval = 500 })
            {
                // One step runs per tick, 500 ms apart. Once the queue is empty, ExitThread ends
                // the loop anyway, so a context that never ends cannot hang the test; "still
                // running" would then show up in the log.
                timer.Tick += (s, e) => { if (steps.Count > 0) steps.Dequeue()(); else context.ExitThread(); };
                timer.Start();
                // Run blocks until the context exits its thread.
                System.Windows.Forms.Application.Run(context);
            }
            log.Add("ended");
            AppDomain.CurrentDomain.SetData("log", string.Join(", ", log));
        }

        [Fact]
        public void GuidePagesThroughItsTwelveImagesOnClick()
        {
            using (var guide = new GuideMapFrm())
            {
                guide.Show();
                var picture = Field<PictureBox>(guide, "pictureBox1");
                var first = picture.Image;
                var seen = new HashSet<System.Drawing.Image> { first };
                // Eleven clicks after the first image must show eleven further distinct images,
                // twelve in all.
                for (int i = 0; i < 11; i++)
                {
                    Call(guide, "pictureBox1_Click");
                    seen.Add(picture.Image);
                }
                Assert.Equal(12, seen.Count);
                // A twelfth click wraps round to the very same first Image object.
                Call(guide, "pictureBox1_Click");
                Assert.Same(first, picture.Image);
            }
        }
    }
}
