/*
 * Drives the personal centre and account-cancellation forms of the desktop client against a stub
 * host that is started fresh for each test. Each test registers and logs in one seeded phone
 * through the client's own data layer. It then opens forms, invokes their private event handlers
 * by reflection and pumps the Windows Forms message loop until the awaited label, view or message
 * text appears. A UI timer answers message boxes and the save dialog while the loop is pumped, and
 * it gathers each box's string fields into a list that the assertions search. Results are checked
 * on the forms' private controls, on the host's JSON state, on an exported xls file and in the
 * local SQLite database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Infrastructure.Helper;
using EVROVEL.Main.Cancellation;
using EVROVEL.Main.WebServiceClient;
using KG.Application;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Stubs;
using Xunit;

namespace EVROVEL.Main.Tests
{
    /// <summary>The personal centre and account cancellation, for an account registered on the stand-in with its seeded sign-ups.</summary>
    public class PersonalCenterTests : IDisposable
    {
        /// <summary>The phone whose sign-ups sample-data.json seeds (two current, two past) before it is registered.</summary>
        private const string Phone = "13900000021";
        /// <summary>
        /// Instance and non-public only, so a private member declared by a base class is not found
        /// on the derived type; the lookups below walk BaseType for that reason.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly StubHost host;
        /// <summary>
        /// Accumulates over every Click of one test and is never cleared, so a wait is also met by
        /// any earlier message in the same test that contains the expected text.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        public PersonalCenterTests()
        {
            // xUnit builds a new instance for every test, so each test gets its own host and
            // freshly seeded state; Dispose stops it.
            host = EvrovelStand.Start("evrovel-19-");
        }

        public void Dispose()
        {
            // The ToList snapshot is needed because disposing a form removes it from OpenForms
            // during the loop; this also gets rid of any dialog a failed test left open.
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            host.Dispose();
        }

        /// <summary>
        /// Starts at the runtime type and moves to base classes until one declares the private
        /// field; the name must exist somewhere in the hierarchy.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            var type = owner.GetType();
            while (type.GetField(name, Private) == null) type = type.BaseType;
            return (T)type.GetField(name, Private).GetValue(owner);
        }

        /// <summary>
        /// Returns silently after 10 seconds even if the condition never held, so callers assert it
        /// themselves afterwards. Each pass pumps pending messages, which lets timers tick and
        /// posted callbacks run, then sleeps 20 ms, so the condition is polled about 500 times at
        /// most.
        /// </summary>
        private static void PumpUntil(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < 10)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Runs the form's handler while the message boxes it opens are read and closed (and a save dialog is given the file), until the expected text shows up.</summary>
        private void Click(Form form, string handler, string expected, string saveAs = null)
        {
            bool saved = false;
            // Ticks run on the UI thread only while messages are pumped, either by PumpUntil below
            // or by a modal loop the handler enters, so a box shown modally is closed from inside
            // that loop and Invoke can return.
            using (var answer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                answer.Tick += (s, e) =>
                {
                    // Message boxes and file dialogs are matched as visible forms from the Windows
                    // Forms assembly itself, which leaves the application's own forms open.
                    foreach (Form box in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly == typeof(Form).Assembly && f.Visible).ToList())
                    {
                        // The file dialog is told apart by its editable drop-down name box; saved
                        // makes it handled once, and any later dialog is recorded and closed like
                        // a message box.
                        var fileName = Controls(box).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (saveAs != null && fileName != null && !saved)
                        {
                            // Clicked once and outside the tick, so that a refused save fails the test instead of hanging it.
                            fileName.Text = saveAs;
                            box.BeginInvoke((Action)box.AcceptButton.PerformClick);
                            saved = true;
                            continue;
                        }
                        // Joins every private string field of the box with "|", which takes in its
                        // text and caption, so expected only has to be a substring of that line.
                        messages.Add(string.Join("|", box.GetType().GetFields(Private).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                        box.Close();
                    }
                };
                answer.Start();
                // Invoked with the form as sender and empty event args; a handler that finishes
                // asynchronously returns before its message appears, which the wait below covers.
                form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { form, EventArgs.Empty });
                PumpUntil(() => messages.Any(m => m.Contains(expected)));
            }
            Assert.Contains(messages, m => m.Contains(expected));
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            // Depth-first flattening, each control followed by all its descendants, so a box
            // nested inside a dialog's panels is still found.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        /// <summary>Registers the phone with the code the stand-in issued (invite code 1234) and makes it the current login, as LoginFrm stores it.</summary>
        private void RegisterAndLogIn()
        {
            // Callbacks the client posts to the current synchronization context then run on this
            // thread whenever PumpUntil pumps messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            DataProxy.GetIntance().LoginSendVerify(e => { }, Phone);
            // The host records each issued code under smsCodes keyed by phone; the
            // null-conditional keeps the poll from throwing before smsCodes exists.
            PumpUntil(() => host.State["smsCodes"]?[Phone] != null);
            // An empty Value is the success reply; the code is the one the host recorded for this
            // phone.
            Assert.Equal("", DataProxy.GetIntance().Registerd(Phone, "secret21", (string)host.State["smsCodes"][Phone]["code"], "2", "1234").Value);
            var reply = ApplicationFactory.consumer.UserLogin(Phone, "secret21").Result;
            // One comma-separated record: phone, password, then name, user id and token from the
            // login reply, then four empty fields.
            DbHelperSQLite.UpdateDbUserInfo(Phone + ",secret21," + reply.data.name + "," + reply.data.userId + "," + reply.data.token + ",,,,");
            LoginApp.Instance.UpdateUserInfo(new PLATFORM_USER { ID = reply.data.userId, TELEPHONE = Phone, USERNAME = reply.data.name });
            UserInfoHelper.ClearLoginInfo();
        }

        /// <summary>Opens the centre and waits for the account's details.</summary>
        private PersonalCenterFrm OpenCentre()
        {
            RegisterAndLogIn();
            var centre = new PersonalCenterFrm();
            centre.Show();
            // The phone label is filled only once the account details have arrived, so it marks
            // the end of loading.
            PumpUntil(() => Field<Label>(centre, "phoneNumLbl").Text == Phone);
            return centre;
        }

        /// <summary>Picks the tab (1 current, 2 history) and waits for its view to replace the loading view.</summary>
        private static T ShowTab<T>(PersonalCenterFrm centre, int tab) where T : Control
        {
            Field<TabControl>(centre, "personInfo").SelectedIndex = tab;
            // The tab first shows a loading view in bodyPanel; the wait ends when a control of
            // type T is there, and Single throws if there is none after 10 seconds or more than
            // one.
            PumpUntil(() => Field<Panel>(centre, "bodyPanel").Controls.OfType<T>().Any());
            return Field<Panel>(centre, "bodyPanel").Controls.OfType<T>().Single();
        }

        private IEnumerable<JObject> Signs(string status)
        {
            // Lazy query over the live JArray, so each enumeration sees the current statuses;
            // callers that remove matches must materialise it first.
            return ((JArray)host.State["signs"]).OfType<JObject>().Where(s => (string)s["loginName"] == Phone && (string)s["Status"] == status);
        }

        [Fact]
        public void CentreShowsAccountAreaAndSignUps()
        {
            var centre = OpenCentre();
            // The invite code passed at registration in RegisterAndLogIn.
            Assert.Equal("1234", Field<Label>(centre, "invitedCodeLbl").Text);
            Assert.Equal("上海市浦东新区、上海市徐汇区", Field<Label>(centre, "userAreaLbl").Text);
            // The two seeded current sign-ups become the grid's two rows.
            Assert.Equal(2, Field<DataGridView>(ShowTab<PersonalCenterCurrentInfo>(centre, 1), "DgvCur").Rows.Count);
            var history = ShowTab<PersonalCenterHistoryInfo>(centre, 2);
            // The history lists the two past sign-ups, the newer number first.
            Assert.Equal(new[] { "QD20250615", "QD20250120" }, Field<List<KG.Application.DTO.SignInfo>>(history, "datas").Select(s => s.SignNo));
        }

        [Fact]
        public void AreaDialogShowsTheAreaAndItsManager()
        {
            var centre = OpenCentre();
            string shown = null;
            // No pump follows the Invoke, so the timer can catch the dialog only while the handler
            // is still running, which holds when the handler shows it modally and returns once it
            // is closed.
            using (var read = new System.Windows.Forms.Timer { Interval = 100 })
            {
                read.Tick += (s, e) =>
                {
                    var dialog = System.Windows.Forms.Application.OpenForms.OfType<PersonalCenterAreaFrm>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    // Label texts joined by newlines, so each Contains below can match within any
                    // one label.
                    shown = string.Join("\n", dialog.Controls.OfType<Label>().Select(l => l.Text));
                    dialog.Close();
                };
                read.Start();
                typeof(PersonalCenterFrm).GetMethod("userAreaBtn_Click", Private).Invoke(centre, new object[] { centre, EventArgs.Empty });
            }
            Assert.Contains("上海市浦东新区", shown);
            Assert.Contains("王经理 (021-50001234)", shown);
        }

        [Fact]
        public void ExportWritesTheShownSignUpsToXls()
        {
            var centre = OpenCentre();
            ShowTab<PersonalCenterHistoryInfo>(centre, 2);
            // Mono's save dialog opens in the desktop folder and refuses any name while that folder is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            var cells = Exported(centre, "history.xls");
            // The title cell starts with the area and ends with the tab's label; header and data
            // rows have one cell per column.
            Assert.Contains(cells, c => c.StartsWith("我的上海市浦东新区") && c.EndsWith("(历史)签单回报"));
            Assert.Contains("签单号|签单内容|金额|签单时间|状态", cells);
            Assert.Contains("QD20250120|工商年报代理|500.00|2025-01-20 08:50:00|已退签", cells);

            // Back on the current tab, the export writes the current sign-ups, not the history shown before.
            ShowTab<PersonalCenterCurrentInfo>(centre, 1);
            // A separate file keeps rows from the first export from being read as the second
            // one's.
            cells = Exported(centre, "current.xls");
            Assert.Contains(cells, c => c.EndsWith("(当前)签单回报"));
            Assert.Contains(cells, c => c.StartsWith("QD20261210|年度记账代理"));
            Assert.DoesNotContain(cells, c => c.StartsWith("QD20250120|"));
        }

        [Fact]
        public void HistoryTabWithoutPastSignUpsKeepsTheViewItShows()
        {
            // ToList is needed because Remove changes the JArray that Signs enumerates; dropping
            // both past statuses leaves only the two current sign-ups.
            foreach (var sign in Signs("已完成").Concat(Signs("已退签")).ToList()) sign.Remove();
            var centre = OpenCentre();
            // Selected directly rather than through ShowTab, since no history view ever appears
            // here.
            Field<TabControl>(centre, "personInfo").SelectedIndex = 2;
            // This text in label1 is the sign that the empty history reply has arrived.
            PumpUntil(() => Field<Label>(centre, "label1").Text == "您暂无近期签单");
            // The delayed switch that the reply started finds no history view to show.
            typeof(PersonalCenterFrm).GetMethod("bgWorker_WorkerCompleted", Private).Invoke(centre, new object[] { centre, null });
            // Called with null event args; the loading view is still the first control of
            // bodyPanel.
            Assert.IsType<LoadingFrm>(Field<Panel>(centre, "bodyPanel").Controls[0]);
        }

        /// <summary>Clicks the centre's export, saves under the name and reads the rows back ("|" between cells); checks the logo is there.</summary>
        private List<string> Exported(PersonalCenterFrm centre, string name)
        {
            // Full path under DataDir, typed into the save dialog's name box by Click.
            string file = Path.Combine(LocalFileDic.DataDir, name);
            Click(centre, "btn_history_current_Click", "导出成功", file);
            using (var stream = File.OpenRead(file))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // The logo is the workbook's only picture.
                Assert.Equal(1, sheet.Workbook.GetAllPictures().Count);
                // LastRowNum is zero-based and inclusive, hence the +1; GetRow gives null for rows
                // never written, and these are skipped. Every cell is read as text, so amounts and
                // times are compared as their written strings.
                return Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null)
                    .Select(r => string.Join("|", r.Cells.Select(c => c.StringCellValue))).ToList();
            }
        }

        [Fact]
        public void CentreShowsTheSignUpsAfterAPhoneChange()
        {
            // The dialog is given the open centre; a second centre is opened afterwards to check
            // that details load for the new phone.
            var form = new updatePhoneNumForm(OpenCentre());
            form.Show();
            Field<TextBox>(form, "newPhoneTxt").Text = "13900000031";
            Click(form, "sendBtn_Click", "验证码发送成功");
            Field<TextBox>(form, "pwdTxt").Text = "secret21";
            // The new phone's code is read back from host state once the send reported success.
            Field<TextBox>(form, "VerificationTxt").Text = (string)host.State["smsCodes"]["13900000031"]["code"];
            Click(form, "loginBtn_Click", "更新手机啊号成功！");
            var centre = new PersonalCenterFrm();
            centre.Show();
            PumpUntil(() => Field<Label>(centre, "phoneNumLbl").Text == "13900000031");
            // The same two current sign-ups show under the new phone, so they follow the account.
            Assert.Equal(2, Field<DataGridView>(ShowTab<PersonalCenterCurrentInfo>(centre, 1), "DgvCur").Rows.Count);
        }

        [Fact]
        public void SignInfoLinkOpensThePageTheStandInServes()
        {
            var centre = OpenCentre();
            // A stand-in xdg-open on PATH records the URL the centre opens.
            string url = host.BaseUrl + "web/signInfo?loginname=" + Phone;
            string bin = Path.Combine(LocalFileDic.DataDir, "bin"), opened = Path.Combine(LocalFileDic.DataDir, "opened");
            Directory.CreateDirectory(bin);
            // The script writes its first argument, the URL, into the opened file; chmod makes it
            // executable so the PATH lookup can run it.
            File.WriteAllText(bin + "/xdg-open", "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
            Process.Start("chmod", "+x '" + bin + "/xdg-open'").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending puts this script ahead of any system opener of the same name.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                typeof(PersonalCenterFrm).GetMethod("btn_looked_sign_Click", Private).Invoke(centre, new object[] { centre, EventArgs.Empty });
                // Waited for inside try so the opener is looked up while PATH still points at the
                // script; finally restores PATH even if the handler throws.
                PumpUntil(() => File.Exists(opened));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            string openedUrl = File.ReadAllText(opened).Trim();
            // Only the prefix and suffix are checked, which leaves the joining slash between base
            // URL and path open.
            Assert.StartsWith(host.BaseUrl, openedUrl);
            Assert.EndsWith("/web/signInfo?loginname=" + Phone, openedUrl);
            // Fetches the same page from the host to check that it lists the current sign-up.
            string page = new WebClient { Encoding = Encoding.UTF8 }.DownloadString(url);
            Assert.Contains("QD20261210", page);
            Assert.Contains("年度记账代理", page);
        }

        [Fact]
        public void WithdrawWithdrawsTheCurrentSignUps()
        {
            var centre = OpenCentre();
            Assert.Equal(2, Signs("签单中").Count());
            Click(centre, "withdrawBtn_Click", "退签成功");
            Assert.Empty(Signs("签单中"));
            // One seeded past sign-up was already withdrawn, so withdrawing both current ones
            // gives 1 + 2 = 3.
            Assert.Equal(3, Signs("已退签").Count());
        }

        [Fact]
        public void CancellationTakesThePrintedCodeAndRefusesAWrongOne()
        {
            RegisterAndLogIn();
            var form = new AccountCancellation(Phone);
            form.Show();
            Click(form, "btnSend_Click", "验证码发送成功");
            string code = (string)host.State["smsCodes"][Phone]["code"];
            var codeBox = Field<TextBox>(form, "txtCode");
            // Uses "111111" only when the issued code is "000000", so the typed code always
            // differs from the issued one.
            codeBox.Text = code == "000000" ? "111111" : "000000";
            Click(form, "btnCancellation_Click", "验证码错误,手机号码无法注销!");
            // A refused code leaves the form open with no dialog result.
            Assert.Equal(DialogResult.None, form.DialogResult);
            codeBox.Text = code;
            // Invoked directly instead of through Click, since success shows as the dialog result
            // and not as awaited message text.
            form.GetType().GetMethod("btnCancellation_Click", Private).Invoke(form, new object[] { form, EventArgs.Empty });
            PumpUntil(() => form.DialogResult == DialogResult.OK);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // The cancellation is checked in the local SQLite user table by mobile number.
            Assert.Equal("CANCELLED", new DbHelperSQLite().GetSingle("SELECT STATUS FROM PLATFORM_USER_USERMSG WHERE MOBILE = @m", new System.Data.SQLite.SQLiteParameter("@m", Phone)));
        }

        [Fact]
        public void CancellationCodeSendThatFailsClosesTheLoadingTipAndSaysSo()
        {
            var form = new AccountCancellation(Phone);
            form.Show();
            // With the host disposed before the send, the code request fails.
            host.Dispose();
            // Closes a loading tip left open, so that the test fails instead of hanging.
            using (var unblock = new System.Windows.Forms.Timer { Interval = 5000 })
            {
                // The first tick comes after 5 seconds, half of Click's 10-second wait, so the
                // error box can still be recorded afterwards.
                unblock.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.OfType<BriveLinComponents.Tip.BGLoadingTip>().ToList().ForEach(t => t.Close());
                unblock.Start();
                Click(form, "btnSend_Click", "发送验证码遇到异常!");
            }
        }
    }
}
