/*
 * Checks DeclareAbstract's period check and page view through Sheets, a YhsDeclare subclass that
 * supplies the three product hooks. DoCheck is run on a quarter whose filing window is open and on
 * one whose window has closed. It also throws the service's first-declaration prompt when one is
 * seeded. The View helper edits InputField2 in the modal page view and closes it with a chosen
 * button, and the store then shows whether the edit was kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace Solritix.Api.Tests
{
    /// <summary>
    /// Issue 6: DeclareAbstract's period check (DoCheck) and page view (DoView) against the TaxService stand-in
    /// and the local store. The product hooks that YhsDeclare still leaves null (one levy record, page models
    /// and their text) are given by Sheets, the smallest product over YhsDeclare's storage hooks.
    /// </summary>
    public class DeclareWorkflowTests
    {
        const string Nsrsbh = "91110000TEST00006X", Djxh = "10111100000000000006";

        /// <summary>A taxpayer whose current quarter starts on skssqq.</summary>
        static string Seed(DateTime skssqq, string prompt = "")
        {
            // The quarter end is the start plus three months minus one day, so a quarter starting
            // on the first of a month ends on the last day of the second month after it.
            string q = skssqq.ToString("yyyy-MM-dd"), z = skssqq.AddMonths(3).AddDays(-1).ToString("yyyy-MM-dd");
            return "{ 'taxpayers': { '" + Nsrsbh + "': { 'djxh': '" + Djxh + "', 'nsrmc': '测试六', 'current': '" + q + "', 'firstDeclarePrompt': '" + prompt
                + "', 'periods': { '" + q + "': { 'skssqz': '" + z + "', 'nsqxdm': '08', 'zsxm': [ { 'ZsxmDm': '10111', 'ZsxmMc': '印花税' } ], 'sbb': { 'sfsqsb': '1' } } } } } }";
        }

        /// <summary>The quarter that ended with last month, whose filing window is this month.</summary>
        static readonly DateTime LastQuarter = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-3);

        class Sheets : YhsDeclare
        {
            /// <summary>
            /// Only the first levy record is used.
            /// </summary>
            internal override DeclareRecord getSingleSzInfo(List<DeclareRecord> ysxxes) => ysxxes.First();
            /// <summary>
            /// The whole showData is read as a single MainTbParamAreaData page. When pages are
            /// turned back into text, only the first model is serialised, so showData and storage
            /// round-trip through one object.
            /// </summary>
            internal override List<PageModel> convertToModel(string showData) =>
                new List<PageModel> { new PageModel { ShowInfo = JsonConvert.DeserializeObject<MainTbParamAreaData>(showData) } };
            internal override string convertPageModelToString(List<BaseModel> models) => JsonConvert.SerializeObject(models[0]);
        }

        [Fact]
        public void DoCheckPassesInsideTheFilingWindowAndRefusesAPeriodOutsideIt()
        {
            using (new TaxStand(Seed(LastQuarter)))
            {
                new Sheets().DoCheck(Nsrsbh, Djxh, reportType.SZ_YHS);
            }
            using (new TaxStand(Seed(LastQuarter.AddMonths(-3))))
            {
                var e = Assert.Throws<MsgException>(() => new Sheets().DoCheck(Nsrsbh, Djxh, reportType.SZ_YHS));
                // Outside the filing window, DoCheck throws a MsgException whose message begins
                // with the out-of-period text.
                Assert.StartsWith("当前不在征期内", e.Message);
            }
        }

        [Fact]
        public void DoCheckThrowsTheServicePrompt()
        {
            using (new TaxStand(Seed(LastQuarter, "首次申报请先核对税种")))
            {
                // A non-empty firstDeclarePrompt is thrown as the MsgException message unchanged.
                var e = Assert.Throws<MsgException>(() => new YhsDeclare().DoCheck(Nsrsbh, Djxh, reportType.SZ_YHS));
                Assert.Equal("首次申报请先核对税种", e.Message);
            }
        }

        /// <summary>Edits InputField2 in the open page view, then closes it with the given button.</summary>
        static DialogResult View(DeclareAbstract job, string showData, string text, string button)
        {
            using (var owner = new Form())
            using (var edit = new Timer { Interval = 100 })
            {
                // DoView blocks until the dialog closes, so the edit runs from a 100 ms timer that
                // waits for a visible PageView and then stops itself so it acts only once.
                edit.Tick += (s, e) =>
                {
                    var view = Application.OpenForms.OfType<PageView>().FirstOrDefault();
                    if (view == null || !view.Visible) return;
                    edit.Stop();
                    var grid = view.Controls.OfType<DataGridView>().Single();
                    grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "InputField2").Cells[2].Value = text;
                    ((Button)view.Controls.Find(button, true)[0]).PerformClick();
                };
                edit.Start();
                return job.DoView(owner, Nsrsbh, showData);
            }
        }

        [Fact]
        public void DoViewSavesTheEditedPageOnOkOnly()
        {
            using (new TaxStand(Seed(LastQuarter)))
            {
                var job = new Sheets();
                var store = new DeclareLocalStore(job);
                string showData = JsonConvert.SerializeObject(new MainTbParamAreaData { InputField1 = "a", InputField2 = "100" });

                // OK saves the page: the edited InputField2 becomes 250, and InputField1 keeps its
                // "a" because the rest of the page is written back too.
                Assert.Equal(DialogResult.OK, View(job, showData, "250", "okBtn"));
                Assert.Equal("250", JsonConvert.DeserializeObject<MainTbParamAreaData>(store.LatestDeclareData(Nsrsbh)).InputField2);
                Assert.Equal("a", JsonConvert.DeserializeObject<MainTbParamAreaData>(store.LatestDeclareData(Nsrsbh)).InputField1);

                // Cancel records TY_JK_VIEW_DATA_CANCEL and leaves the stored page at the earlier
                // 250 rather than 999.
                Assert.Equal(DialogResult.Cancel, View(job, showData, "999", "cancelBtn"));
                Assert.Equal(MessageResource.TY_JK_VIEW_DATA_CANCEL, SbResult.Latest().Message);
                Assert.Equal("250", JsonConvert.DeserializeObject<MainTbParamAreaData>(store.LatestDeclareData(Nsrsbh)).InputField2);
            }
        }
    }
}
