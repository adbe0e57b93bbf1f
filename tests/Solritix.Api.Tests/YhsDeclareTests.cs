/*
 * Runs the stamp-duty collection and declare code against the TaxService state that a TaxStand
 * holds for the length of each test. Query and Rows fetch and unwrap the collected rows of one
 * quarter, and most tests check their writes through them. The tests save and delete collected
 * data, total the tax on a set of rows, and drive YhsDeclare and YhsZeroDeclare through fetch, an
 * edit in their dialog, and filing. Each test runs against a new TaxStand, so data saved or filed
 * in one test is not carried into another.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Solritix.Api.InterfaceDeclare.Interface_Yhs;
using Xunit;

namespace Solritix.Api.Tests
{
    /// <summary>
    /// Stamp duty (六税两费 collection): YhsDeclareInterface's jobs against the stand-in's CXSSB routes, on the
    /// two taxpayers seeded in stubs/TaxService/sample-data.json (…0001 qualifies for the relief, …0002 not).
    /// </summary>
    public class YhsDeclareTests
    {
        const string Relief = "91440300YHS0000001", NoRelief = "91440300YHS0000002";
        /// <summary>
        /// Registration serials paired with the two ids above; every call for a taxpayer passes its
        /// own pair.
        /// </summary>
        const string ReliefDjxh = "10114403000123450011", NoReliefDjxh = "10114403000123450012";

        static Result Query(string nsrsbh, string djxh)
        {
            // Every query asks for the same quarter with period code "08", which is also the code
            // the save test passes, so rows it saves come back here.
            return YhsDeclareInterface.GetCxsYhsCjdata(new TaxpayerSubmission { RegistrationSerial = djxh, TaxpayerId = nsrsbh, TaxPeriodStart = "2024-01-01", TaxPeriodEnd = "2024-03-31", TaxPeriodCode = "08" });
        }

        static List<CollectionInfoItem> Rows(Result result)
        {
            // Asserting with result.message first makes a failed call report the service's message
            // instead of a cast or null error on data.
            Assert.True(result.success, result.message);
            return ((CollectionInfoBack)result.data).CollectionGrid.CollectionInfoItems;
        }

        [Fact]
        public void SavedRowsComeBackFromTheQuery()
        {
            using (var stand = new TaxStand())
            {
                // The rows already collected for the period go into the save, which lets it update
                // them rather than add duplicates.
                var before = (CollectionInfoBack)Query(Relief, ReliefDjxh).data;
                var lines = new List<InvoiceLineItem>
                {
                    new InvoiceLineItem { GoodsCode = "101110101", TaxableAmount = "200000.00", TaxAmount = "0.0003", TaxPayable = "60.00", ReductionAmount = "30.00", PreferentialCode = "0009049901" },
                    new InvoiceLineItem { GoodsCode = "101110109", TaxableAmount = "10000.00", TaxAmount = "0.001", TaxPayable = "10.00", ReductionAmount = "0.00", PayeeName = "深圳市对方有限公司", PayeeTaxId = "91440300PAYEE00001", PayeeAmount = "10000.00" },
                    new InvoiceLineItem { GoodsCode = "101110105", TaxableAmount = "10000.00", TaxAmount = "0.0005", TaxPayable = "5.00" }
                };

                var saved = YhsDeclareInterface.SaveCxsYhsCjdata(lines, before, Relief, new NsrRecrodDto { nsrsbh = Relief, djxh = ReliefDjxh }, "08");

                Assert.True(saved.success, saved.message);
                var back = (CxsYhsSaveBack)saved.data;
                // Only the second line has payee fields, so exactly one payee row is inserted,
                // named from its PayeeName.
                Assert.Equal("深圳市对方有限公司", back.insertCjkblxxGrid.insertCjkblxxGridlb.Single().EntryPersonName);
                var rows = Rows(Query(Relief, ReliefDjxh));
                // Line i updates the collected row i; the third line is a new row.
                Assert.Equal(new[] { Relief + "-1", Relief + "-2", back.insertCjxxGrid.insertCjxxGridlb[2].Uuid }, rows.Select(r => r.UniqueId));
                // The payable figures match rate times basis, e.g. 200000.00 × 0.0003 = 60.00.
                Assert.Equal(new[] { "60.00", "10.00", "5.00" }, rows.Select(r => r.TaxPayable));
                // The new third row joins the same header as the two updated rows.
                Assert.All(rows, r => Assert.Equal(Relief + "-bt", r.MainUniqueId));
            }
        }

        [Fact]
        public void DeleteCjDataRemovesTheHeaderAndItsRows()
        {
            using (var stand = new TaxStand())
            {
                var select = new SelectCxsyhsCjdataSend { RegistrationNo = ReliefDjxh, TaxPeriodStart = "2024-01-01", TaxPeriodEnd = "2024-03-31" };
                var headers = YhsDeclareInterface.SelectCjData(select, Relief);
                // The check passes while the header exists and fails once it is deleted.
                Assert.True(YhsDeclareInterface.ChkSelectCjData(select, Relief).success);
                var header = ((SelectCxsyhsCjdataBack)headers.data).btxxGrid.Items.Single();

                // Deleting by the header's RecordUuid also clears the rows collected under it.
                var deleted = YhsDeclareInterface.DeleteCjData(new csxyhsDeleteCjxxSend { deleteCjxxGrid = new List<cxsyhsdeleteCjxxGridlb> { new cxsyhsdeleteCjxxGridlb { RecordId = header.RecordUuid, RegistrationSerial = ReliefDjxh } } }, Relief);

                Assert.True(deleted.success, deleted.message);
                Assert.Empty(Rows(Query(Relief, ReliefDjxh)));
                Assert.False(YhsDeclareInterface.ChkSelectCjData(select, Relief).success);
                // A repeat delete of the removed record, this time without RegistrationSerial, is
                // refused.
                Assert.False(YhsDeclareInterface.DeleteCjData(new csxyhsDeleteCjxxSend { deleteCjxxGrid = new List<cxsyhsdeleteCjxxGridlb> { new cxsyhsdeleteCjxxGridlb { RecordId = header.RecordUuid } } }, Relief).success);
            }
        }

        [Fact]
        public void CalculateTaxAmountSumsPayableLessRelief()
        {
            using (var stand = new TaxStand())
            {
                var rows = Rows(Query(NoRelief, "10114403000123450012"));
                // Putting 4.50 of relief on one row brings the total down to 19.50;
                // CalculateTaxAmount reads the rows as a JSON string, hence the serialisation.
                rows[0].ReliefAmount = "4.50";

                Assert.Equal("19.50", YhsDeclareInterface.CalculateTaxAmount(JsonConvert.SerializeObject(rows)));
            }
        }

        /// <summary>Fetches the period's rows on the product for a registered taxpayer; returns the stored declare data.</summary>
        static List<InvoiceLineItem> GetData(DeclareAbstract job, string nsrsbh, string djxh)
        {
            // Registers the taxpayer with CusType.Xgm, the same type passed to DoGetData.
            NsrReocrdDal.Register(new NsrRecrodDto { nsrsbh = nsrsbh, djxh = djxh, nsrmc = "样例", CusType = CusType.Xgm });
            job.DoGetData(ProductType.CSPT, nsrsbh, djxh, CusType.Xgm, "");
            // DoGetData returns nothing, so its outcome is read from the latest SbResult message.
            Assert.Equal(MessageResource.TY_JK_GET_DATA_SUCCESS, SbResult.Latest().Message);
            // The fetched rows are read back as the JSON the job stored for this taxpayer.
            return JsonConvert.DeserializeObject<List<InvoiceLineItem>>(new DeclareLocalStore(job).LatestDeclareData(nsrsbh));
        }

        static JObject Period(TaxStand stand, string nsrsbh)
        {
            // Each taxpayer's periods are keyed by their start date; a "filed" flag on the entry
            // records that it was declared.
            return (JObject)stand.State["taxpayers"][nsrsbh]["periods"]["2024-01-01"];
        }

        [Fact]
        public void YhsDeclareFetchesWithTheReliefLetsTheBasisBeEditedAndFiles()
        {
            using (var stand = new TaxStand())
            {
                var job = new YhsDeclare();
                var rows = GetData(job, Relief, ReliefDjxh);
                Assert.Equal(new[] { "30.00", "25.00" }, rows.Select(r => r.TaxPayable));
                // The relief taxpayer's reductions are half the payable, e.g. 30.00 → 15.00.
                Assert.Equal(new[] { "15.00", "12.50" }, rows.Select(r => r.ReductionAmount));

                // DoView shows its PageView modally and blocks this thread, so a 100 ms timer does
                // the edit from inside the dialog's message loop.
                using (var owner = new Form())
                using (var edit = new Timer { Interval = 100 })
                {
                    edit.Tick += (s, e) =>
                    {
                        var view = Application.OpenForms.OfType<PageView>().FirstOrDefault();
                        // Ticks can fire before the dialog is shown; they do nothing until it is
                        // visible.
                        if (view == null || !view.Visible) return;
                        // Stopping first keeps later ticks from editing or clicking a second time.
                        edit.Stop();
                        // Column 1 of the grid holds the field name and column 2 its value; the
                        // basis is raised to 200000.00.
                        view.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "TaxableAmount").Cells[2].Value = "200000.00";
                        ((Button)view.Controls.Find("okBtn", true)[0]).PerformClick();
                    };
                    edit.Start();
                    Assert.Equal(DialogResult.OK, job.DoView(owner, Relief, new DeclareLocalStore(job).LatestDeclareData(Relief)));
                }
                // The new basis gives 60.00 payable with 30.00 relief, so the total is (60.00 +
                // 25.00) − (30.00 + 12.50) = 42.50.
                Assert.Equal("42.50", YhsDeclareInterface.CalculateTaxAmount(new DeclareLocalStore(job).LatestDeclareData(Relief)));

                job.DoDeclare(ProductType.CSPT, Relief, "", "", ReliefDjxh, CusType.Xgm, "");

                Assert.Equal(MessageResource.DEC_SUCCESS_INFO, SbResult.Latest().Message);
                Assert.True((bool)Period(stand, Relief)["filed"]);
                var saved = Rows(Query(Relief, ReliefDjxh));
                // The reductions filed with the declaration come back as each collected row's
                // ReliefAmount.
                Assert.Equal(new[] { "60.00:30.00", "25.00:12.50" }, saved.Select(r => r.TaxPayable + ":" + r.ReliefAmount));
            }
        }

        [Fact]
        public void ATaxpayerWithoutTheReliefPaysTheFullTax()
        {
            using (var stand = new TaxStand())
            {
                var rows = GetData(new YhsDeclare(), NoRelief, NoReliefDjxh);

                Assert.Equal("0.00", rows.Single().ReductionAmount);
                // With no reduction, the full payable of 24.00 is due.
                Assert.Equal("24.00", YhsDeclareInterface.CalculateTaxAmount(JsonConvert.SerializeObject(rows)));
            }
        }

        [Fact]
        public void YhsZeroDeclareFilesEveryRowAtZero()
        {
            using (var stand = new TaxStand())
            {
                var job = new YhsZeroDeclare();
                // The zero job's fetch sets basis, payable and reduction to 0.00 on every row.
                Assert.All(GetData(job, Relief, ReliefDjxh), r => Assert.Equal("0.00:0.00:0.00", r.TaxableAmount + ":" + r.TaxPayable + ":" + r.ReductionAmount));

                job.DoDeclare(ProductType.CSPT, Relief, "", "", ReliefDjxh, CusType.Xgm, "");

                Assert.Equal(MessageResource.DEC_SUCCESS_INFO, SbResult.Latest().Message);
                Assert.True((bool)Period(stand, Relief)["filed"]);
                Assert.All(Rows(Query(Relief, ReliefDjxh)), r => Assert.Equal("0.00", r.TaxPayable));
            }
        }
    }
}
