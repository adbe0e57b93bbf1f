/*
 * Checks the annual financial statements job end to end against a TaxStand seeded with one
 * taxpayer: the opening-figures query, DoGetData, DoView and DoDeclare. Seed builds the taxpayer's
 * JSON, and Fetched registers the taxpayer and runs DoGetData. Every later step reads what that
 * fetch left behind. Results are read back through SbResult.Latest() and through the filed XML
 * that TaxStand.State holds under the period's saved.czBw. Each test seeds its own nsrsbh, so its
 * state does not mix with another test's.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Solritix.Api.InterfaceDeclare.Interface_CwbbNb;
using Xunit;

namespace Solritix.Api.Tests
{
    /// <summary>
    /// Issue 7: the annual financial statements (CwbbNb): the opening figures (GetOpeningReportData) and
    /// DoGetData, DoView and DoDeclare on CwbbNbDeclare against the TaxService stand-in's seeded opening figures.
    /// </summary>
    public class CwbbNbTests
    {
        /// <summary>
        /// Skssqq is both the period start sent to the jobs and the key of the seeded period, so
        /// the state lookups further down index periods by that same start value.
        /// </summary>
        const string Djxh = "10113700000000000077", Skssqq = "2025-01-01", Skssqz = "2025-12-31";

        /// <summary>A taxpayer whose current period is the year 2025, with opening figures unless left out.</summary>
        static string Seed(string nsrsbh, bool opening = true)
        {
            // With opening left false, qc is empty and the period has no cwbbQc object at all,
            // which is the case the missing-data test relies on. Each zcfzb row carries an asset
            // side and a liability side. The second row's liability side is blank, which the
            // filing test later expects to come out as "--".
            string qc = !opening ? "" : @", 'cwbbQc': {
                'zcfzb': [ { 'AssetItemName': '货币资金', 'AssetEndingBalance': '120000.00', 'AssetOpeningBalance': '100000.00', 'LiabilityItemName': '短期借款', 'LiabilityEndingBalance': '50000.00', 'ncyeQy': '40000.00' },
                           { 'AssetItemName': '存货', 'AssetEndingBalance': '50000.00', 'AssetOpeningBalance': '45000.00', 'LiabilityItemName': '', 'LiabilityEndingBalance': '', 'ncyeQy': '' },
                           { 'AssetItemName': '资产总计', 'AssetEndingBalance': '170000.00', 'AssetOpeningBalance': '145000.00', 'LiabilityItemName': '负债和所有者权益（或股东权益）总计', 'LiabilityEndingBalance': '50000.00', 'ncyeQy': '40000.00' } ],
                'lrb': [ { 'ItemName': '营业收入', 'CurrentAmount': '500000.00', 'CumulativeAmount': '450000.00' } ],
                'xjllb': [ { 'ItemCode': '1', 'ItemName': '销售商品收到的现金', 'Amount': '520000.00', 'TaxAmount': '470000.00' } ] }";
            // The taxpayer's current marks Skssqq as the period to work on, and the period's
            // skssqz closes it, so the jobs see a one-year period.
            return "{ 'taxpayers': { '" + nsrsbh + "': { 'djxh': '" + Djxh + "', 'nsrmc': '年报测试', 'current': '" + Skssqq
                + "', 'periods': { '" + Skssqq + "': { 'skssqz': '" + Skssqz + "', 'nsqxdm': '10'" + qc + " } } } } }";
        }

        /// <summary>
        /// DoGetData returns nothing to check, so callers read its outcome from SbResult.Latest().
        /// The job is returned because DoView and DoDeclare must run on the same instance that
        /// fetched.
        /// </summary>
        static CwbbNbDeclare Fetched(string nsrsbh)
        {
            // The taxpayer record is registered before the fetch, with the same djxh and nsrmc as
            // the seed.
            NsrReocrdDal.Register(new NsrRecrodDto { nsrsbh = nsrsbh, djxh = Djxh, nsrmc = "年报测试" });
            var job = new CwbbNbDeclare();
            job.DoGetData(ProductType.DES, nsrsbh, Djxh, CusType.Ybnsr, "");
            return job;
        }

        [Fact]
        public void GetOpeningReportDataFillsTheThreeSheets()
        {
            using (new TaxStand(Seed("91370000CWBBNB001X")))
            {
                var result = CwbbNbDeclareInterface.GetOpeningReportData("91370000CWBBNB001X", Djxh, Skssqq, Skssqz);
                Assert.Equal(1, result.Status);
                var data = (CwbbNbPostData)result.Data;
                Assert.Equal("货币资金", data.zcfzb.gridData[0].nodeName);
                // The balance-sheet grid takes its s4ncye from the row's ncyeQy, and 40000.00 is
                // the first row's value.
                Assert.Equal("40000.00", data.zcfzb.gridData[0].s4ncye);
                // The ShowInfo cells are laid out by position. Row 0's AssetEndingBalance lands in
                // Cell7Column3, and row 1's AssetOpeningBalance of 45000.00 lands in Cell8Column4.
                // So the first row maps to Cell7 and the next to Cell8, with column 3 for the
                // ending balance and column 4 for the opening balance.
                Assert.Equal("120000.00", ((ReportPostData)data.zcfzb.ShowInfo).Cell7Column3);
                Assert.Equal("45000.00", ((ReportPostData)data.zcfzb.ShowInfo).Cell8Column4);
                // On the income sheet, CumulativeAmount (450000.00) goes to Row4 of Cell5 and
                // CurrentAmount goes to Row3. The cash-flow sheet puts Amount in Col3 and
                // TaxAmount in Col4.
                Assert.Equal("450000.00", ((LrbnbPostData)data.lrb.ShowInfo).Cell5Row4);
                Assert.Equal("520000.00", ((GridPostData)data.xjllb.ShowInfo).Row1Col3);
            }
        }

        [Fact]
        public void MissingOpeningDataFailsTheQueryAndTheFetch()
        {
            using (new TaxStand(Seed("91370000CWBBNB002X", opening: false)))
            {
                var result = CwbbNbDeclareInterface.GetOpeningReportData("91370000CWBBNB002X", Djxh, Skssqq, Skssqz);
                // With no cwbbQc the query returns status 0 with the service's message and null
                // Data. The same gap then makes DoGetData record the generic fetch-failure
                // message.
                Assert.Equal(0, result.Status);
                Assert.Equal("未找到该所属期的年度财务报表期初数据", result.Msg);
                Assert.Null(result.Data);

                Fetched("91370000CWBBNB002X");
                Assert.Equal(MessageResource.TY_JK_GET_DATA_FAIL, SbResult.Latest().Message);
            }
        }

        [Fact]
        public void DoGetDataStoresThePagesOfTheOpeningFigures()
        {
            using (new TaxStand(Seed("91370000CWBBNB003X")))
            {
                Fetched("91370000CWBBNB003X");
                SbResult latest = SbResult.Latest();
                Assert.Equal(MessageResource.TY_JK_GET_DATA_SUCCESS, latest.Message);
                // ShowData holds the three sheets in order: balance sheet, income statement, cash
                // flow. Cell7Column7 is the first row's LiabilityEndingBalance of 50000.00.
                var pages = JArray.Parse(latest.ShowData);
                Assert.Equal(3, pages.Count);
                Assert.Equal("120000.00", (string)pages[0]["ShowInfo"]["Cell7Column3"]);
                Assert.Equal("50000.00", (string)pages[0]["ShowInfo"]["Cell7Column7"]);
                Assert.Equal("500000.00", (string)pages[1]["ShowInfo"]["Cell5Row3"]);
                Assert.Equal("470000.00", (string)pages[2]["ShowInfo"]["Row1Col4"]);
            }
        }

        [Fact]
        public void DoViewShowsTheEditAgainAndDoDeclareFilesTheCellsAsShown()
        {
            using (var stand = new TaxStand(Seed("91370000CWBBNB004X")))
            {
                var job = Fetched("91370000CWBBNB004X");
                var store = new DeclareLocalStore(job);
                string shown = null;
                // The loop runs DoView twice on the stored page. On the first pass it writes
                // 125000.00 into the cell and confirms. On the second pass, with a null value, it
                // only reads back what the reopened view shows, which proves the edit was saved.
                // Each pass gets its own owner form and timer.
                foreach (string value in new[] { "125000.00", null })
                using (var owner = new Form())
                using (var edit = new Timer { Interval = 100 })
                {
                    // DoView blocks until the view closes, so the edit runs from a timer that
                    // ticks every 100 ms inside that wait. It does nothing until a visible
                    // PageView exists, then stops itself so it acts only once.
                    edit.Tick += (s, e) =>
                    {
                        var view = Application.OpenForms.OfType<PageView>().FirstOrDefault();
                        if (view == null || !view.Visible) return;
                        edit.Stop();
                        var rows = view.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>();
                        // Grid column 1 holds the field name and column 2 holds its editable
                        // value.
                        var cell = rows.Single(r => (string)r.Cells[1].Value == "Cell7Column3").Cells[2];
                        if (value != null) cell.Value = value;
                        else shown = (string)cell.Value;
                        ((Button)view.Controls.Find("okBtn", true)[0]).PerformClick();
                    };
                    edit.Start();
                    // Both passes must end with OK, because okBtn is what saves the page to the
                    // local store.
                    Assert.Equal(DialogResult.OK, job.DoView(owner, "91370000CWBBNB004X", store.LatestDeclareData("91370000CWBBNB004X")));
                }
                Assert.Equal("125000.00", shown);

                job.DoDeclare(ProductType.DES, "91370000CWBBNB004X", "", "", Djxh, CusType.Ybnsr, "");
                // The filed XML carries the edited 125000.00 in the first row. The total row still
                // holds the seeded 170000.00, so the annual balance-sheet total is not recomputed
                // from the edit.
                var period = stand.State.SelectToken("taxpayers.91370000CWBBNB004X.periods['2025-01-01']");
                var rowsFiled = XDocument.Parse((string)period["saved"]["czBw"]).Descendants("BalanceSheetGridRow").ToList();
                Assert.Equal("125000.00", (string)rowsFiled[0].Element("AssetClosingBalance"));
                Assert.Equal("170000.00", (string)rowsFiled[2].Element("AssetClosingBalance"));
            }
        }

        [Fact]
        public void DoDeclareFilesTheStatementsOnceThenRecordsTheFailure()
        {
            using (var stand = new TaxStand(Seed("91370000CWBBNB005X")))
            {
                var job = Fetched("91370000CWBBNB005X");
                job.DoDeclare(ProductType.DES, "91370000CWBBNB005X", "", "", Djxh, CusType.Ybnsr, "");
                // The first filing must succeed and mark the period filed.
                Assert.Equal(MessageResource.DEC_SUCCESS_INFO, SbResult.Latest().Message);

                var period = stand.State.SelectToken("taxpayers.91370000CWBBNB005X.periods['2025-01-01']");
                Assert.True((bool)period["filed"]);
                var xml = XDocument.Parse((string)period["saved"]["czBw"]);
                var row = xml.Descendants("BalanceSheetGridRow").First();
                Assert.Equal("货币资金", (string)row.Element("AssetItemName"));
                Assert.Equal("120000.00", (string)row.Element("AssetClosingBalance"));
                // EquityItemName is filled from the seed's LiabilityItemName. The second row's
                // blank liability name is filed as "--", and its ncyeQy is filed as 45000.00 even
                // though the seeded ncyeQy is empty.
                Assert.Equal("短期借款", (string)row.Element("EquityItemName"));
                Assert.Equal("40000.00", (string)row.Element("ncyeQy"));
                var second = xml.Descendants("BalanceSheetGridRow").ElementAt(1);
                Assert.Equal("--", (string)second.Element("EquityItemName"));
                Assert.Equal("45000.00", (string)second.Element("ncyeQy"));
                Assert.Equal("营业收入", (string)xml.Descendants("IncomeStatementGridRow").Single().Element("ItemName"));
                // The cash-flow row's PriorYearAmount is filed from the seeded TaxAmount,
                // 470000.00.
                Assert.Equal("470000.00", (string)xml.Descendants("ReportItemGrid").Single().Element("PriorYearAmount"));

                // The declare-state query is sent straight through HttpManager with an empty body;
                // its cxsHaveApply must read "0".
                string state = HttpManager.getInstance().doDeclareRequest("91370000CWBBNB005X", Djxh, SbHelper.getDeclareState, new { });
                Assert.Equal("0", (string)JObject.Parse(state).SelectToken("data.cxsHaveApply"));

                // A second DoDeclare on the already-filed period records NO_DEC_PAGE instead of
                // filing again.
                job.DoDeclare(ProductType.DES, "91370000CWBBNB005X", "", "", Djxh, CusType.Ybnsr, "");
                Assert.Equal(MessageResource.NO_DEC_PAGE, SbResult.Latest().Message);
            }
        }
    }
}
