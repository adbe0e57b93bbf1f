/*
 * Exercises the licence-date dialog, the region pickers, the invite-area dialog, the main window's
 * notice list and the page-button control against a service host that EvrovelStand starts with the
 * sample data and a fresh data folder. xUnit builds a new instance for each test, so each test
 * gets its own host and folder, and Dispose stops the host. Private controls are reached by
 * reflection through Field. Pick reproduces a user's choice in a drop-down. Answering's timer
 * closes any modal dialog a click opens, so the click can return. Results are checked in the
 * controls, in the host's State or in the local SQLite database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using EVROVEL.Application.AppUtility;
using EVROVEL.Infrastructure.Helper;
using EVROVEL.Main.LoginForm;
using EVROVEL.Main.LoginForm.Controls;
using EVROVEL.Main.PhysicsInfo;
using EVROVEL.Main.WebServiceClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Stubs;
using Xunit;

namespace EVROVEL.Main.Tests
{
    /// <summary>Licence date, region pickers, notice and page controls.</summary>
    public class LicenceRegionNoticeTests : IDisposable
    {
        /// <summary>
        /// Host started in the constructor; its State holds what the program sent, which the invite
        /// and notice tests read back.
        /// </summary>
        private readonly StubHost host;

        public LicenceRegionNoticeTests()
        {
            // The prefix plus a GUID gives each instance its own data folder, so files and
            // databases written by one test cannot reach another.
            host = EvrovelStand.Start("evrovel-20-");
        }

        public void Dispose()
        {
            host.Dispose();
        }

        private static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by its exact name; if the field is renamed, GetField
            // returns null and the call throws, so the test fails at the lookup.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Runs the action while every modal dialog it opens is answered OK; returns how many were.</summary>
        private static int Answering(Action action)
        {
            int answered = 0;
            // A Windows Forms timer ticks on this thread inside a modal dialog's message loop,
            // which is what lets it close a dialog the action is blocked on.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because setting DialogResult on a modal form
                // closes it and changes OpenForms while it is being walked.
                foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    f.DialogResult = DialogResult.OK;
                    // The count lets a test assert how many dialogs appeared, for example exactly
                    // 1 for the licence refusal.
                    answered++;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return answered;
        }

        /// <summary>Picks an entry the way a user does (the pick-only drop-downs report user picks only).</summary>
        private static void Pick(ComboBox box, int index)
        {
            // Setting SelectedIndex alone does not raise SelectionChangeCommitted, which ComboBox
            // raises only for user picks, so the protected OnSelectionChangeCommitted is invoked
            // to run the handlers bound to it.
            box.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void LicenceDialogRefusesWithoutAnAuthorisedDevice()
        {
            // Clears the stored end date first, so the final assertion shows that the refused
            // dialog wrote none.
            NoticeHelper.EndDate = null;
            using (var form = new EndDateFrm())
            {
                form.Show();
                // GetTaxDevice.getDeviceInfo answers with Result false, so clicking OK is expected
                // to open exactly one message box and leave both labels empty.
                Assert.Equal(1, Answering(() => Field<Button>(form, "btnOK").PerformClick()));
                Assert.Equal("", Field<Label>(form, "lbEnddate").Text);
                Assert.Equal("", Field<Label>(form, "lbTaxno").Text);
            }
            Assert.Null(NoticeHelper.EndDate);
            // Refusal must also leave no machine-id file behind.
            Assert.False(File.Exists(LocalFileDic.machineIDPath));
        }

        [Fact]
        public void AreaDialogSavesThePickedCounty()
        {
            using (var form = new AreaSetFrm())
            {
                form.Show();
                var picker = Field<BGChooseAddiaion>(form, "AreaSelectionBtn");
                // Picks province 2, its first city and its second county from the sample region
                // list; the assertions below give the code and name this combination must store.
                Pick(picker.ddlProvince, 2);
                Pick(picker.ddlCity, 0);
                Pick(picker.ddlCounty, 1);
                Field<Button>(form, "confirmBtn").PerformClick();
            }
            // The form is already disposed here, so the saved area is checked in the m_AreaSet
            // table.
            var db = new DbHelperSQLite();
            Assert.Equal("330106", db.GetSingle("SELECT code FROM m_AreaSet"));
            Assert.Equal("浙江省杭州市西湖区", db.GetSingle("SELECT name FROM m_AreaSet"));
        }

        [Fact]
        public void AreaPickerRestoresStoredIdsAndCascades()
        {
            using (var form = new Form())
            {
                // The IDs are set before the control is shown, so this checks that the picker
                // fills its drop-downs from stored IDs when it loads.
                var picker = new BGChooseAddiaion { ProvinceID = "440000", CityID = "440300", CountyID = "440305", Width = 400 };
                form.Controls.Add(picker);
                form.Show();
                Assert.Equal("广东省", picker.ddlProvince.Text);
                Assert.Equal(new[] { "广州市", "深圳市" }, picker.ddlCity.Items.Cast<string>());
                Assert.Equal("南山区", picker.ddlCounty.Text);
                // Picking another city must clear the county ID, because the old county does not
                // belong to the new city.
                Pick(picker.ddlCity, 0);
                Assert.Equal("广州市", picker.City);
                Assert.Null(picker.CountyID);
                // Changing the province cascades two levels: the city list is rebuilt, the county
                // list is emptied, and ADCode is then expected to be 110000.
                Pick(picker.ddlProvince, 0);
                Assert.Equal("北京市", picker.Province);
                Assert.Equal(new[] { "北京市辖区" }, picker.ddlCity.Items.Cast<string>());
                Assert.Empty(picker.ddlCounty.Items);
                Assert.Null(picker.CountyID);
                Assert.Equal("110000", picker.ADCode);
            }
        }

        [Fact]
        public void InviteAreaDialogFiltersOnTypedTextAndSendsThePick()
        {
            // The dialog gets the area dictionary from AreaHelper, which is the list its filter
            // searches.
            var areas = KG.Common.AreaHelper.GetCusAreaDir();
            using (var form = new InvitedCodeAreaSetFrm(areas))
            {
                form.Show();
                var box = Field<BroadGoalComponents.BGControls.DropDown.BGDropDownList>(form, "allAreaCombox").GetBGDropDownList;
                box.Text = "南京市";
                // Setting Text from code does not raise TextUpdate, which ComboBox raises for
                // typing, so the protected OnTextUpdate is invoked to run the filter.
                typeof(ComboBox).GetMethod("OnTextUpdate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
                Assert.Equal(new[] { "南京市玄武区", "南京市鼓楼区" }, box.Items.Cast<EVROVEL.Main.LoginForm.QhDataRet>().Select(a => a.iname));
                box.SelectedIndex = 1;
                Assert.Equal(1, Answering(() => Field<Button>(form, "confirmBtn").PerformClick()));
            }
            // The host stores the sent customer under kgCustomers, keyed by the program's
            // CustomerIPaddressId.
            var sent = host.State["kgCustomers"][Utility.GetInstance().CustomerIPaddressId];
            Assert.Equal("南京市鼓楼区", (string)sent["name"]);
        }

        [Fact]
        public void NoticeOpensIsMarkedReadAndDeletes()
        {
            using (var main = new MainFrm())
            {
                main.Show();
                // Notices come from the host's sample data, which must hold N001 and N003.
                main.ShowNotices();
                var list = Field<Panel>(main, "noticeList");
                var first = list.Controls.Cast<CustomerInfoControl>().Single(c => c.InfoId == "N001");
                Assert.Equal("年末申告のお知らせ", first.InfoTitle);
                // Clicking the title opens one modal dialog and is expected to mark N001 read in
                // the host's notice list.
                Assert.Equal(1, Answering(() => ((Button)first.Controls.Find("btn_info_title", false)[0]).PerformClick()));
                Assert.True((bool)host.State["notices"].First(n => (string)n["Id"] == "N001")["read"]);
                // Deleting asks once; after OK only N001's control is gone and N003 stays.
                Assert.Equal(1, Answering(() => ((Button)first.Controls.Find("btn_info_del", false)[0]).PerformClick()));
                Assert.DoesNotContain(list.Controls.Cast<CustomerInfoControl>(), c => c.InfoId == "N001");
                Assert.Contains(list.Controls.Cast<CustomerInfoControl>(), c => c.InfoId == "N003");
            }
        }

        [Fact]
        public void PageButtonsNumberPagesAndMoveBetweenGroups()
        {
            using (var form = new Form())
            {
                var pages = new PageControl();
                form.Controls.Add(pages);
                form.Show();
                var picked = new List<uint>();
                pages.BtnSelectedEvent += (s, e) => picked.Add(e.BtnId);
                // Sets up 12 pages shown five buttons at a time, so the groups are 1-5, 6-10 and
                // 11-12.
                pages.InitControl(12, 5);
                Func<string, Button> button = name => (Button)pages.Controls.Find(name, false)[0];
                // Button names are zero-based slots while BtnId is the 1-based page number, so
                // slot #1 in the first group is page 2.
                button("#1").PerformClick();
                Assert.Equal(new uint[] { 2 }, picked);
                // Two forward moves reach the last group: slot #0 shows 11, and with only pages 11
                // and 12 left, slot #2 is hidden.
                button("btn_forward").PerformClick();
                button("btn_forward").PerformClick();
                Assert.Equal("11", button("#0").Text);
                Assert.False(button("#2").Visible);
                // In this group slot #1 is page 12, so the same button name now yields a different
                // page id.
                button("#1").PerformClick();
                Assert.Equal(new uint[] { 2, 12 }, picked);
                // Back moves one group, to pages 6-10.
                button("btn_back").PerformClick();
                Assert.Equal("6", button("#0").Text);
            }
        }
    }
}
