/*
 * Tests the customer screen opened from the main window's menu: listing, paging, search, xls
 * import, export of all rows or ticked rows, delete with a backup file, sync from the service,
 * editing, upload and closing. The constructor starts a host and data folder, writes a logged-in
 * user record with token TOKEN1 and maps that token to U1001 in the host's State. One timer runs
 * for the whole test and answers every dialog: message boxes are recorded and confirmed, and file
 * dialogs take the next path from the files queue. Some results arrive after a call returns, so
 * tests wait with Pump for a condition before asserting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BroadGoalComponents.BGControls;
using BroadGoalComponents.BGControls.Page;
using EVROVEL.Application.Enties;
using EVROVEL.Infrastructure.Helper;
using EVROVEL.Main.WebServiceClient;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Stubs;
using Xunit;

namespace EVROVEL.Main.Tests
{
    /// <summary>The customer screen (ManageCustomFrm) opened from MainFrm, against the stand-in.</summary>
    public class ManageCustomTests : IDisposable
    {
        private readonly StubHost host;
        /// <summary>
        /// This test's data folder, where the xls files that the dialogs read and write are kept.
        /// </summary>
        private readonly string dir;
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Paths for file dialogs in the order they open; each test enqueues one just before the
        /// click that opens a dialog.
        /// </summary>
        private readonly Queue<string> files = new Queue<string>();
        /// <summary>
        /// A Windows Forms timer, so it also ticks inside modal loops and inside Pump's DoEvents.
        /// </summary>
        private readonly Timer answer = new Timer { Interval = 100 };

        public ManageCustomTests()
        {
            host = EvrovelStand.Start("evrovel-custom-");
            dir = LocalFileDic.DataDir;
            // Comma-separated user record for U1001 with token TOKEN1; the next line makes the
            // host map the same token to U1001.
            DbHelperSQLite.UpdateDbUserInfo("13800000001,pass1234,yamada,U1001,TOKEN1,R01,管理者,OF01,A13");
            ((JObject)host.State["tokens"])["TOKEN1"] = "U1001";
            answer.Tick += (s, e) => AnswerDialogs();
            answer.Start();
        }

        public void Dispose()
        {
            // The timer is stopped first, so it cannot answer anything while the forms are
            // disposed.
            answer.Dispose();
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            host.Dispose();
        }

        /// <summary>Message boxes: keeps their text and answers Yes or OK; file dialogs: takes the next queued path.</summary>
        private void AnswerDialogs()
        {
            // Forms declared in the Windows Forms assembly are the dialogs: message boxes and the
            // forms behind file dialogs.
            foreach (Form box in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly == typeof(Form).Assembly).ToList())
            {
                // A box with a private owner field holding a FileDialog is treated as a file
                // dialog; for other boxes GetField returns null and the ?. leaves owner null.
                var owner = box.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box) as FileDialog;
                // Types the queued path into the dialog's file name box and presses its open or
                // save button; if the queue is empty, Dequeue throws.
                if (owner != null)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).Text = files.Dequeue();
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).PerformClick();
                    continue;
                }
                // Records the text from msgbox_text, or null when the box has no such field.
                messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box));
                // A Yes or OK button is preferred so that confirm prompts go ahead; a box without
                // one is just closed.
                Button yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text == "Yes" || b.DialogResult == DialogResult.OK);
                if (yes != null) yes.PerformClick(); else box.Close();
            }
        }

        private static void Pump(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            // Pumps messages until the condition holds or 10 seconds pass; a timeout returns
            // without failing, so the assertions that follow report it.
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // One last DoEvents lets events raised by the final change run before the assertions.
            System.Windows.Forms.Application.DoEvents();
        }

        private static T Field<T>(object form, string name)
        {
            // This lookup also finds public fields.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Call(object form, string handler, EventArgs e = null)
        {
            // A null e becomes EventArgs.Empty; grid handlers receive whatever
            // DataGridViewCellEventArgs the test passes.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, e ?? EventArgs.Empty });
        }

        private static PLATFORM_CUSTOM Custom(string name, string taxNo)
        {
            // Each customer gets creator U1001, the logged-in user, and an address built from its
            // name, for example 上海青松の住所.
            return new PLATFORM_CUSTOM { CUSNAME = name, TAXNO = taxNo, CUSADDR = name + "の住所", CREATEUSERID = "U1001", CREATETIME = DateTime.Now, BUSINESSTYPE = "0" };
        }

        private static List<PLATFORM_CUSTOM> Saved(params PLATFORM_CUSTOM[] customs)
        {
            // Saved to the local store before the screen opens, so the first page load shows them;
            // the same objects are returned, and UploadTheChangedCustomer reads their ID.
            CustomApp.Instance.SaveCustom(customs.ToList());
            return customs.ToList();
        }

        /// <summary>Opens the screen from the main window's menu entry; waits for its first page.</summary>
        private ManageCustomFrm OpenScreen()
        {
            var main = new MainFrm();
            main.Show();
            // The menu entry puts the screen inside the main window's assistPanel, so it is looked
            // up there and exactly one is expected.
            Field<MenuStrip>(main, "mainMenu").Items.Cast<ToolStripItem>().Single(i => i.Text == "客户档案").PerformClick();
            var screen = Field<Panel>(main, "assistPanel").Controls.OfType<ManageCustomFrm>().Single();
            // Waits until the first page has loaded.
            Pump(() => Grid(screen).Rows.Count > 0);
            return screen;
        }

        private static BGDataGridView Grid(ManageCustomFrm screen)
        {
            return Field<BGDataGridView>(screen, "dgvMain");
        }

        private static List<string> Names(ManageCustomFrm screen)
        {
            return Grid(screen).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["CusnameColumn"].Value).ToList();
        }

        private static List<string> XlsNames(string path)
        {
            using (var file = File.OpenRead(path))
            {
                ISheet sheet = new HSSFWorkbook(file).GetSheetAt(0);
                // Row 0 is the header and LastRowNum is zero-based, so with three customers rows 1
                // to 3 are read; column 1 holds the name.
                return Enumerable.Range(1, sheet.LastRowNum).Select(r => sheet.GetRow(r).GetCell(1).StringCellValue).ToList();
            }
        }

        [Fact]
        public void ListShowsSearchesAndPages()
        {
            // 25 customers at 20 a page: page one shows 20, and the ">" button moves to the last
            // 5.
            Saved(Enumerable.Range(1, 24).Select(i => Custom("客户" + i.ToString("D2"), "TAX" + i)).ToArray());
            Saved(Custom("上海青松", "TAX25"));
            var screen = OpenScreen();

            Assert.Equal(20, Grid(screen).Rows.Count);
            Assert.Equal("客户01", Names(screen)[0]);
            Field<BGPagination>(screen, "uipageMain").Controls.OfType<Button>().Single(b => b.Text == ">").PerformClick();
            Assert.Equal(new[] { "客户21", "客户22", "客户23", "客户24", "上海青松" }, Names(screen));

            Field<BGSelectTextBox>(screen, "txtSearch").Text = "青松";
            // The search runs on the search box's image click, not on typing.
            Call(screen, "txtSearch_ClickImageEvent");
            Pump(() => Grid(screen).Rows.Count == 1);
            Assert.Equal(new[] { "上海青松" }, Names(screen));
        }

        [Fact]
        public void AnXlsWrittenByHandImportsNewCustomersAndUpdatesKnownOnes()
        {
            Saved(Custom("上海青松", "TAX1"), Custom("北京白桦", "TAX2"));
            string path = Path.Combine(dir, "import.xls");
            var book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("customers");
            // A header row and two data rows in the column order the import reads. TAX1 matches a
            // saved customer and is expected to be updated; TAX3 is new.
            string[][] rows =
            {
                new[] { "序号", "客户名称", "地址", "电话", "开户银行", "银行账号", "税号" },
                new[] { "1", "上海青松", "上海市新地址1号", "021-1", "中国银行", "1111", "TAX1" },
                new[] { "2", "广州红棉", "广州市天河路2号", "020-2", "工商银行", "2222", "TAX3" }
            };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++) (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(rows[r][c]);
            using (var file = File.Create(path)) book.Write(file);
            var screen = OpenScreen();

            files.Enqueue(path);
            Call(screen, "btnImport_Click");
            // Two saved customers plus one new one should give three rows after the reload.
            Pump(() => Grid(screen).Rows.Count == 3);

            var all = CustomApp.Instance.GetCustomList();
            Assert.Equal(new[] { "上海青松", "北京白桦", "广州红棉" }, all.Select(c => c.CUSNAME).OrderBy(n => n));
            Assert.Equal("上海市新地址1号", all.Single(c => c.TAXNO == "TAX1").CUSADDR);
            Assert.Equal("2222", all.Single(c => c.TAXNO == "TAX3").CUSBANKNO);
            Assert.Equal(3, Grid(screen).Rows.Count);
        }

        [Fact]
        public void ImportStaysAvailableAfterAFileThatIsNoWorkbook()
        {
            Saved(Custom("上海青松", "TAX1"));
            string path = Path.Combine(dir, "notes.xls");
            // Plain text under an xls name, so opening it as a workbook fails.
            File.WriteAllText(path, "not a workbook");
            var screen = OpenScreen();

            files.Enqueue(path);
            Call(screen, "btnImport_Click");

            // The import must show exactly one error message and leave the import button enabled
            // for another try.
            Assert.Equal(new[] { EVROVEL.Resources.StringHandler.StringHelper.タイエラ }, messages);
            Assert.True(Field<Control>(screen, "btnImport").Enabled);
        }

        [Fact]
        public void ExportAllAndSelectedWriteXlsFiles()
        {
            Saved(Custom("上海青松", "TAX1"), Custom("北京白桦", "TAX2"), Custom("广州红棉", "TAX3"));
            var screen = OpenScreen();
            string all = Path.Combine(dir, "all.xls"), selected = Path.Combine(dir, "selected.xls");

            // Each export opens one save dialog, so one path is queued before each click; rows 0
            // and 2 are ticked for the second export.
            files.Enqueue(all);
            Call(screen, "btnExportAll_Click");
            Grid(screen).Rows[0].Cells["CheckColumn"].Value = true;
            Grid(screen).Rows[2].Cells["CheckColumn"].Value = true;
            files.Enqueue(selected);
            Call(screen, "btnExportSelect_Click");

            Assert.Equal(new[] { "上海青松", "北京白桦", "广州红棉" }, XlsNames(all));
            Assert.Equal(new[] { "上海青松", "广州红棉" }, XlsNames(selected));
            using (var file = File.OpenRead(selected))
                Assert.Contains("仅供内部使用", new HSSFWorkbook(file).GetSheet("声明").GetRow(0).GetCell(0).StringCellValue);
        }

        [Fact]
        public void DeleteExportsABackupAndRemovesTheRows()
        {
            Saved(Custom("上海青松", "TAX1"), Custom("北京白桦", "TAX2"), Custom("广州红棉", "TAX3"));
            var screen = OpenScreen();
            string backup = Path.Combine(dir, "backup.xls");

            // Ticks the middle row; the delete is expected to write it to a backup through a save
            // dialog and then remove it.
            Grid(screen).Rows[1].Cells["CheckColumn"].Value = true;
            files.Enqueue(backup);
            Call(screen, "btnDel_Click");
            Pump(() => Grid(screen).Rows.Count == 2);

            Assert.Equal(new[] { "北京白桦" }, XlsNames(backup));
            Assert.Contains("删除成功", messages);
            Assert.Equal(new[] { "上海青松", "广州红棉" }, Names(screen));
            // The DELETEFLAG filter accepts either outcome: rows kept with the flag set, or rows
            // removed outright.
            Assert.Equal(new[] { "上海青松", "广州红棉" }, CustomApp.Instance.GetCustomList().Where(c => c.DELETEFLAG != 1).Select(c => c.CUSNAME));
        }

        [Fact]
        public void SyncRefreshesFromTheServiceAndSkipsAnUnknownTaxNumber()
        {
            // Only the first tax number is in the host's sample data; the second is unknown to the
            // service and must stay unchanged.
            Saved(Custom("旧名称", "91310000MA1FLC0001"), Custom("未登记", "91999999UNKNOWN"));
            var screen = OpenScreen();

            Call(screen, "btnsynchro_Click");
            // Waits for both the success message and the refreshed grid, which may arrive in
            // either order.
            Pump(() => messages.Contains(EVROVEL.Resources.StringHandler.StringHelper.取引先同期OK) && Names(screen).Contains("上海青松贸易有限公司"));

            Assert.Equal(new[] { EVROVEL.Resources.StringHandler.StringHelper.取引先同期OK }, messages);
            var synced = CustomApp.Instance.GetCustomList().Single(c => c.TAXNO == "91310000MA1FLC0001");
            Assert.Equal(new[] { "上海青松贸易有限公司", "上海市浦东新区世纪大道100号", "中国银行上海浦东支行", "4563 0000 0001" },
                new[] { synced.CUSNAME, synced.CUSADDR, synced.CUSBANK, synced.CUSBANKNO });
            Assert.Equal("未登记", CustomApp.Instance.GetCustomList().Single(c => c.TAXNO == "91999999UNKNOWN").CUSNAME);
            // A row refreshed by sync is expected to show 修改 in its operator cell.
            Assert.Equal("修改", Grid(screen).Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["TaxnoColumn"].Value == "91310000MA1FLC0001").Cells["OperatorColumn"].Value);
        }

        [Fact]
        public void EditSavesTheCustomerPickedOnTheSecondPage()
        {
            // 21 customers leave 上海青松 alone on page 2, so the double-click on row 0 must resolve
            // to it and not to the first customer on page 1.
            Saved(Enumerable.Range(1, 20).Select(i => Custom("客户" + i.ToString("D2"), "TAX" + i)).ToArray());
            Saved(Custom("上海青松", "TAX21"));
            var screen = OpenScreen();
            Field<BGPagination>(screen, "uipageMain").Controls.OfType<Button>().Single(b => b.Text == ">").PerformClick();

            Call(screen, "dgvMain_CellDoubleClick", new DataGridViewCellEventArgs(3, 0));
            var edit = System.Windows.Forms.Application.OpenForms.OfType<EditCustomForm>().Single();
            Assert.Equal("上海青松", Field<BGTextBox>(edit, "txtName").Text);
            Field<BGTextBox>(edit, "txtName").Text = "上海青松控股";
            Field<BGTextBox>(edit, "txtAddr").Text = "上海市静安区1号";
            Call(edit, "btnSave_Click");

            Assert.True(edit.IsDisposed);
            var saved = CustomApp.Instance.GetCustomList().Single(c => c.TAXNO == "TAX21");
            Assert.Equal(new[] { "上海青松控股", "上海市静安区1号" }, new[] { saved.CUSNAME, saved.CUSADDR });
            // The screen's viewCustoms list must carry the new name as well.
            Assert.Equal("上海青松控股", Field<List<PLATFORM_CUSTOM>>(screen, "viewCustoms").Last().CUSNAME);
        }

        [Fact]
        public void UploadIsRefusedWithoutAnAuthorisedDevice()
        {
            UploadTheChangedCustomer();

            // getDeviceInfo answers with Result false, so exactly one message about authorisation
            // is expected and the host receives no customers.
            Assert.Contains("授权", Assert.Single(messages));
            Assert.Null(host.State["customers"]);
        }

        /// <summary>Marks a saved customer changed and clicks its upload cell.</summary>
        private void UploadTheChangedCustomer()
        {
            var custom = Saved(Custom("上海青松", "91310000MA1FLC0009"))[0];
            var screen = OpenScreen();
            // Adding the ID to the private updateIds list marks the customer as changed; the
            // search reload then shows 修改 in its operator cell.
            Field<List<string>>(screen, "updateIds").Add(custom.ID);
            Call(screen, "txtSearch_ClickImageEvent");
            Pump(() => (string)Grid(screen).Rows[0].Cells["OperatorColumn"].Value == "修改");

            // Clicks the operator cell of row 0, found through the column's index.
            Call(screen, "dgvMain_CellClick", new DataGridViewCellEventArgs(Field<DataGridViewColumn>(screen, "OperatorColumn").Index, 0));
            Pump(() => messages.Count > 0);
        }

        [Fact]
        public void CloseRemovesThePanelFromTheMainWindow()
        {
            Saved(Custom("上海青松", "TAX1"));
            var screen = OpenScreen();
            Assert.True(Field<Control>(screen, "CloseBtn").Visible);

            // Closing must dispose the screen and leave the main window's assistPanel empty.
            Call(screen, "CloseBtn_Click");

            Assert.True(screen.IsDisposed);
            Assert.Empty(Field<Panel>(MainFrm.Current, "assistPanel").Controls);
        }
    }
}
