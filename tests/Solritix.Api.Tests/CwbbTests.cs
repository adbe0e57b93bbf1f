/*
 * Checks the monthly financial statements job and its zero-filing variant against a TaxStand
 * seeded with one taxpayer's statement rows. Seed builds the JSON, Fetched<T> registers the
 * taxpayer and runs DoGetData on a new job of either type, and Filed pulls the XML saved by
 * DoDeclare out of the stand's state. Besides the seeded values, the tests pin the subtotals that
 * the page models compute on their own. For example, the income statement's row 4 is derived from
 * rows 1 to 3, and the cash-flow row 11 from rows 2 and 6. SubtotalRules checks those properties
 * directly, without any service.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Solritix.Api.InterfaceDeclare.Interface_CwbbQyzd;
using Xunit;

namespace Solritix.Api.Tests
{
    /// <summary>
    /// Issue 16: the monthly/quarterly financial statements (CwbbDeclare) and their zero filing (CwbbZeroDeclare):
    /// DoGetData, DoView and DoDeclare against the TaxService stand-in's seeded statement rows, and the subtotal rules.
    /// </summary>
    public class CwbbTests
    {
        /// <summary>
        /// Skssqq is also the key under which the period is seeded and under which Filed looks it
        /// up.
        /// </summary>
        const string Djxh = "10113700000000000066", Skssqq = "2025-04-01", Skssqz = "2025-04-30";

        /// <summary>A taxpayer whose current period is April 2025, with the statements' rows unless left out.</summary>
        static string Seed(string nsrsbh, bool rows = true)
        {
            // Row 4 of lrb and row 11 of xjllb are seeded empty, so any value they show or file
            // must come from the computed subtotals. With rows left false, the period has no
            // cwbbQyzd object.
            string qc = !rows ? "" : @", 'cwbbQyzd': {
                'bdxxGrid': [ { 'RowCode': '1', 'ItemName': '货币资金', 'StartValue': '100000.00', 'EndValue': '120000.00', 'PeriodName': '短期借款', 'StartPeriodValue': '40000.00', 'EndPeriodValue': '50000.00' } ],
                'lrb': [ { 'RowCode': '1', 'Category': '主营业务收入', 'Amount': '80000.00', 'CumulativeAmount': '230000.00' },
                         { 'RowCode': '2', 'Category': '主营业务成本', 'Amount': '50000.00', 'CumulativeAmount': '140000.00' },
                         { 'RowCode': '3', 'Category': '主营业务税金及附加', 'Amount': '1000.00', 'CumulativeAmount': '3000.00' },
                         { 'RowCode': '4', 'Category': '主营业务利润', 'Amount': '', 'CumulativeAmount': '' } ],
                'xjllb': [ { 'RowCode': '2', 'Category': '销售商品、提供劳务收到的现金', 'Amount': '90000.00' },
                           { 'RowCode': '6', 'Category': '购买商品、接受劳务支付的现金', 'Amount': '50000.00' },
                           { 'RowCode': '11', 'Category': '经营活动产生的现金流量净额', 'Amount': '' } ] }";
            return "{ 'taxpayers': { '" + nsrsbh + "': { 'djxh': '" + Djxh + "', 'nsrmc': '财务报表测试', 'current': '" + Skssqq
                + "', 'periods': { '" + Skssqq + "': { 'skssqz': '" + Skssqz + "', 'nsqxdm': '06'" + qc + " } } } } }";
        }

        /// <summary>
        /// The generic constraint lets the same fetch build either CwbbDeclare or CwbbZeroDeclare.
        /// The outcome is read afterwards from SbResult.Latest().
        /// </summary>
        static T Fetched<T>(string nsrsbh) where T : DeclareAbstract, new()
        {
            NsrReocrdDal.Register(new NsrRecrodDto { nsrsbh = nsrsbh, djxh = Djxh, nsrmc = "财务报表测试" });
            var job = new T();
            job.DoGetData(ProductType.CSPT, nsrsbh, Djxh, CusType.Ybnsr, "");
            return job;
        }

        /// <summary>
        /// The filed flag is asserted before the XML is parsed, so a filing that did not happen
        /// fails here instead of on a missing saved entry.
        /// </summary>
        static XDocument Filed(TaxStand stand, string nsrsbh)
        {
            var period = stand.State.SelectToken("taxpayers." + nsrsbh + ".periods['" + Skssqq + "']");
            Assert.True((bool)period["filed"]);
            return XDocument.Parse((string)period["saved"]["czBw"]);
        }

        [Fact]
        public void DoGetDataStoresTheStatementsWithTheirSubtotals()
        {
            using (new TaxStand(Seed("91370000CWBB00001X")))
            {
                Fetched<CwbbDeclare>("91370000CWBB00001X");
                SbResult latest = SbResult.Latest();
                Assert.Equal(MessageResource.TY_JK_GET_DATA_SUCCESS, latest.Message);
                var pages = JArray.Parse(latest.ShowData);
                // The seeded bdxxGrid row 1 fills the left column's item 1 with EndValue and the
                // right column's item 33 with EndPeriodValue. The declare test shows row 26
                // pairing with item 58, which is the same offset of 32.
                Assert.Equal("120000.00", (string)pages[0]["ShowInfo"]["Section4Item1"]);
                Assert.Equal("50000.00", (string)pages[0]["ShowInfo"]["Section4Item33"]);
                // Section3Item4 is row 4's subtotal: 80000 minus 50000 minus 1000 gives 29000.00.
                // Section4Item4 applies the same rule to the cumulative column: 230000 minus
                // 140000 minus 3000 gives 87000.00.
                Assert.Equal("29000.00", (string)pages[1]["ShowInfo"]["Section3Item4"]);
                Assert.Equal("87000.00", (string)pages[1]["ShowInfo"]["Section4Item4"]);
                // Cash-flow row 11 is row 2's inflow minus row 6's outflow: 90000 minus 50000
                // gives 40000.00.
                Assert.Equal("40000.00", (string)pages[2]["ShowInfo"]["Section11"]);
            }
        }

        [Fact]
        public void MissingRowsFailTheFetchWithTheServiceMessage()
        {
            using (new TaxStand(Seed("91370000CWBB00002X", rows: false)))
            {
                Fetched<CwbbDeclare>("91370000CWBB00002X");
                // Without rows, the fetch records the service's own message rather than the
                // generic failure text.
                Assert.Equal("未找到该所属期的财务报表数据", SbResult.Latest().Message);
            }
        }

        [Fact]
        public void DoViewKeepsTheEditedCellAndRecomputesTheSubtotal()
        {
            using (new TaxStand(Seed("91370000CWBB00003X")))
            {
                var job = Fetched<CwbbDeclare>("91370000CWBB00003X");
                var store = new DeclareLocalStore(job);
                using (var owner = new Form())
                using (var edit = new Timer { Interval = 100 })
                {
                    edit.Tick += (s, e) =>
                    {
                        var view = Application.OpenForms.OfType<PageView>().FirstOrDefault();
                        if (view == null || !view.Visible) return;
                        edit.Stop();
                        var grid = view.Controls.OfType<DataGridView>().Single();
                        // The grid's column 0 names the page model and column 1 names the field,
                        // so both are matched to pick the income statement's Section3Item1 out of
                        // all pages.
                        grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "LrbZdPostData" && (string)r.Cells[1].Value == "Section3Item1").Cells[2].Value = "90000.00";
                        ((Button)view.Controls.Find("okBtn", true)[0]).PerformClick();
                    };
                    edit.Start();
                    // DoView blocks until the view closes; the timer above performs the edit and
                    // presses OK from inside that wait.
                    Assert.Equal(DialogResult.OK, job.DoView(owner, "91370000CWBB00003X", store.LatestDeclareData("91370000CWBB00003X")));
                }
                var page = JObject.Parse(store.LatestDeclareData("91370000CWBB00003X"));
                Assert.Equal("90000.00", (string)page["LrbZdPostData"]["Section3Item1"]);
                // The saved page holds the edited 90000.00, and its subtotal is recomputed: 90000
                // minus 50000 minus 1000 gives 39000.00.
                Assert.Equal("39000.00", (string)page["LrbZdPostData"]["Section3Item4"]);
            }
        }

        [Fact]
        public void DoDeclareFilesTheStatementsWithTheComputedSubtotals()
        {
            using (var stand = new TaxStand(Seed("91370000CWBB00004X")))
            {
                // The balance-sheet row filed is row 26, whose right column is item 58.
                stand.State.SelectToken("taxpayers.91370000CWBB00004X.periods['" + Skssqq + "'].cwbbQyzd.bdxxGrid[0]")["RowCode"] = "26";
                // The RowCode change to 26 is written into the stand's state before the fetch, so
                // DoGetData reads the altered row.
                var job = Fetched<CwbbDeclare>("91370000CWBB00004X");
                job.DoDeclare(ProductType.CSPT, "91370000CWBB00004X", "", "", Djxh, CusType.Ybnsr, "");
                Assert.Equal(MessageResource.DEC_SUCCESS_INFO, SbResult.Latest().Message);

                var xml = Filed(stand, "91370000CWBB00004X");
                Assert.Equal("财务报表测试", (string)xml.Descendants("TaxpayerName").Single());
                var row = xml.Descendants("ZcfzbReportRow").Single();
                Assert.Equal("100000.00", (string)row.Element("StartValue"));
                Assert.Equal("50000.00", (string)row.Element("EndPeriodValue"));
                // Row 4 was seeded empty, so the filed 29000.00 and 87000.00 are the computed
                // subtotals. Row 11's 40000.00 is computed the same way.
                var profit = xml.Descendants("QykjzdcwbblrbRow").Single(r => (string)r.Element("RowCode") == "4");
                Assert.Equal("29000.00", (string)profit.Element("Amount"));
                Assert.Equal("87000.00", (string)profit.Element("CumulativeAmount"));
                Assert.Equal("40000.00", (string)xml.Descendants("XjllbRow").Single(r => (string)r.Element("RowCode") == "11").Element("Amount"));
            }
        }

        [Fact]
        public void ZeroFilingFetchesAndFilesAnAllZeroReturn()
        {
            using (var stand = new TaxStand(Seed("91370000CWBB00005X")))
            {
                // The zero job still fetches the seeded period, but every amount it shows is 0.00.
                var job = Fetched<CwbbZeroDeclare>("91370000CWBB00005X");
                var pages = JArray.Parse(SbResult.Latest().ShowData);
                Assert.Equal("0.00", (string)pages[0]["ShowInfo"]["Section4Item1"]);
                Assert.Equal("0.00", (string)pages[2]["ShowInfo"]["Section02"]);

                job.DoDeclare(ProductType.CSPT, "91370000CWBB00005X", "", "", Djxh, CusType.Ybnsr, "");
                Assert.Equal(MessageResource.DEC_SUCCESS_INFO, SbResult.Latest().Message);
                var xml = Filed(stand, "91370000CWBB00005X");
                Assert.Equal("主营业务收入", (string)xml.Descendants("Category").First());
                // 15 amounts are filed. The balance-sheet row has four, the four income rows have
                // two each (eight), and the three cash-flow rows have one each (three): 4 + 8 + 3
                // = 15. The item names, such as the first Category, are kept from the seed.
                var amounts = xml.Descendants().Where(e => new[] { "StartValue", "EndValue", "StartPeriodValue", "EndPeriodValue", "Amount", "CumulativeAmount" }.Contains(e.Name.LocalName));
                Assert.Equal(15, amounts.Count());
                Assert.All(amounts, e => Assert.Equal("0.00", e.Value));
            }
        }

        [Fact]
        public void DoCheckPassesLastMonthsStatementsInTheirWindow()
        {
            using (new TaxStand())
            {
                // The default sample data is used, and the test passes as long as DoCheck does not
                // throw.
                new CwbbDeclare().DoCheck("91370000MA3C00016Q", "10113700000000000016", reportType.SZ_CWBB);
            }
        }

        [Fact]
        public void SubtotalRules()
        {
            // The subtotals parse their inputs leniently. Section3Item4 is 100.50 minus 40, with
            // the unparsable "abc" counting as zero, giving 60.50. Section3Item12 is 3 plus an
            // empty value, giving 3.00. Section4Item13 is 1 + 2 + 3 - 0.5, giving 5.50.
            // Section4Item4, whose inputs are all unset, formats as 0.00. Results always carry two
            // decimals.
            var lrb = new LrbZdPostData { Section3Item1 = "100.50", Section3Item2 = "40", Section3Item3 = "abc", Section3Item12A = "3", Section3Item12B = "",
                Section4Item13A = "1", Section4Item13B = "2", Section4Item13C = "3", Section4Item13D = "-0.5" };
            Assert.Equal("60.50", lrb.Section3Item4);
            Assert.Equal("3.00", lrb.Section3Item12);
            Assert.Equal("5.50", lrb.Section4Item13);
            Assert.Equal("0.00", lrb.Section4Item4);

            // With Section02 at 100, Section05 is 100.00. Section10 is Section06 plus Section07,
            // giving 130.00. Section11 is 100 minus 130, giving -30.00. Section12 at 10 against
            // Section17 at 5 yields 5.00 for Section21, and Section22 at 7 against Section26 at 9
            // yields -2.00 for Section30.
            var xjllb = new InterfaceDeclare.Interface_CwbbQyzd.PostPayload { Section02 = "100", Section06 = "80", Section07 = "50", Section12 = "10", Section17 = "5", Section22 = "7", Section26 = "9" };
            Assert.Equal("100.00", xjllb.Section05);
            Assert.Equal("130.00", xjllb.Section10);
            Assert.Equal("-30.00", xjllb.Section11);
            Assert.Equal("5.00", xjllb.Section21);
            Assert.Equal("-2.00", xjllb.Section30);
        }
    }
}
