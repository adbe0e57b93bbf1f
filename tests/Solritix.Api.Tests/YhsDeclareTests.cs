using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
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
        const string ReliefDjxh = "10114403000123450011";

        static Result Query(string nsrsbh, string djxh)
        {
            return YhsDeclareInterface.GetCxsYhsCjdata(new TaxpayerSubmission { RegistrationSerial = djxh, TaxpayerId = nsrsbh, TaxPeriodStart = "2024-01-01", TaxPeriodEnd = "2024-03-31", TaxPeriodCode = "08" });
        }

        static List<CollectionInfoItem> Rows(Result result)
        {
            Assert.True(result.success, result.message);
            return ((CollectionInfoBack)result.data).CollectionGrid.CollectionInfoItems;
        }

        [Fact]
        public void SavedRowsComeBackFromTheQuery()
        {
            using (var stand = new TaxStand())
            {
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
                Assert.Equal("深圳市对方有限公司", back.insertCjkblxxGrid.insertCjkblxxGridlb.Single().EntryPersonName);
                var rows = Rows(Query(Relief, ReliefDjxh));
                // Line i updates the collected row i; the third line is a new row.
                Assert.Equal(new[] { Relief + "-1", Relief + "-2", back.insertCjxxGrid.insertCjxxGridlb[2].Uuid }, rows.Select(r => r.UniqueId));
                Assert.Equal(new[] { "60.00", "10.00", "5.00" }, rows.Select(r => r.TaxPayable));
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
                Assert.True(YhsDeclareInterface.ChkSelectCjData(select, Relief).success);
                var header = ((SelectCxsyhsCjdataBack)headers.data).btxxGrid.Items.Single();

                var deleted = YhsDeclareInterface.DeleteCjData(new csxyhsDeleteCjxxSend { deleteCjxxGrid = new List<cxsyhsdeleteCjxxGridlb> { new cxsyhsdeleteCjxxGridlb { RecordId = header.RecordUuid, RegistrationSerial = ReliefDjxh } } }, Relief);

                Assert.True(deleted.success, deleted.message);
                Assert.Empty(Rows(Query(Relief, ReliefDjxh)));
                Assert.False(YhsDeclareInterface.ChkSelectCjData(select, Relief).success);
                Assert.False(YhsDeclareInterface.DeleteCjData(new csxyhsDeleteCjxxSend { deleteCjxxGrid = new List<cxsyhsdeleteCjxxGridlb> { new cxsyhsdeleteCjxxGridlb { RecordId = header.RecordUuid } } }, Relief).success);
            }
        }

        [Fact]
        public void CalculateTaxAmountSumsPayableLessRelief()
        {
            using (var stand = new TaxStand())
            {
                var rows = Rows(Query(NoRelief, "10114403000123450012"));
                rows[0].ReliefAmount = "4.50";

                Assert.Equal("19.50", YhsDeclareInterface.CalculateTaxAmount(JsonConvert.SerializeObject(rows)));
            }
        }
    }
}
