/*
 * Runs the three property and behaviour tax jobs of CxsDeclareInterface against the default
 * TaxStand data. The jobs are: querying pending declarations, saving or submitting them by type,
 * and submitting every row of the current data. Pending reads the entry a query wrote back into
 * the stand's asyncStore for one taxpayer, and Submitted reads what was actually sent under
 * cxsSubmitted. Together they show what each job saved and what it submitted.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Solritix.Api.Tests
{
    /// <summary>
    /// Property and behaviour taxes (CXS): the three jobs of CxsDeclareInterface against the stand-in's
    /// CXSSB app and async store, on the two taxpayers seeded in stubs/TaxService/sample-data.json.
    /// </summary>
    public class CxsDeclareTests
    {
        /// <summary>
        /// The first taxpayer has pending rows in the sample data; the second has none.
        /// </summary>
        const string WithRows = "91440300CXS0000001", WithoutRows = "91440300CXS0000002";

        static JObject Pending(TaxStand stand, string nsrsbh)
        {
            // Single requires exactly one asyncStore entry for the taxpayer, so a duplicate
            // write-back fails the lookup.
            return ((JArray)stand.State["asyncStore"]).Cast<JObject>().Single(x => (string)x["cxstysbnsrxx"]["nsrsbh"] == nsrsbh);
        }

        static JArray Submitted(TaxStand stand)
        {
            // If nothing has been submitted yet, the key is absent and an empty array is returned,
            // so Assert.Empty can be used before any submission.
            return (JArray)stand.State["cxsSubmitted"] ?? new JArray();
        }

        [Fact]
        public void GetCxsQcdataQueriesThePendingDeclarationsAndWritesThemBack()
        {
            using (var stand = new TaxStand())
            {
                var result = CxsDeclareInterface.GetCxsQcdata(new cxsqcsend
                {
                    djxh = "10114403000123450001", nsrsbh = WithRows, nsrmc = "深圳市样例贸易有限公司", skssqq = "2024-01-01", skssqz = "2024-03-31"
                });

                Assert.True(result.success, result.message);
                Assert.Equal("获取出口退(免.抵.退)税申报 待申报查询列表信息成功", result.message);
                // The rows come back in service order, 10110 then 10101, and the same order is
                // written to the async store.
                Assert.Equal(new[] { "10110", "10101" }, ((csxtysbInit)result.data).sbxxGrid.Select(g => g.zsxmDm));
                var pending = Pending(stand, WithRows);
                Assert.Equal("DM0240030317", (string)pending["cxstysbnsrxx"]["sbsxDm1"]);
                Assert.Equal(new[] { "10110", "10101" }, pending["sbxxGrid"]["sbxxGridlb"].Select(g => (string)g["zsxmDm"]));
            }
        }

        [Fact]
        public void SaveDelcareCxsDataSavesAndWithTheSubmitFlagSubmits()
        {
            using (var stand = new TaxStand())
            {
                var nsrRecrod = new NsrRecrodDto { nsrsbh = WithRows };

                // CusType.Save only writes back to the store and submits nothing.
                var saved = CxsDeclareInterface.SaveDelcareCxsData(WithRows, nsrRecrod, "Y", "2024-01-01", "2024-03-31", CusType.Save);
                Assert.True(saved.success, saved.message);
                Assert.Empty(Submitted(stand));
                // The 10101 row was written back once per sybzDm1 group.
                Assert.Equal(2, Pending(stand, WithRows)["sbxxGrid"]["sbxxGridlb"].Count());

                // Any other CusType, here Xgm, submits under the field cxsqczhn. Each TipoMap
                // value carries its syuuid and the extendsData passed in ("Y").
                var declared = CxsDeclareInterface.SaveDelcareCxsData(WithRows, nsrRecrod, "Y", "2024-01-01", "2024-03-31", CusType.Xgm);
                Assert.True(declared.success, declared.message);
                var sent = (JObject)Submitted(stand).Single();
                Assert.Equal("cxsqczhn", (string)sent["field"]);
                Assert.Equal("DM0240030317", (string)sent["cxsqcsend"]["sbsxDm1"]);
                Assert.Equal(new[] { "cxs-zzs-0001:Y", "cxs-zzs-0002:Y" }, sent["TipoMap"].Select(p => p["Value"]["syuuid"] + ":" + p["Value"]["extendsData"]));
            }
        }

        [Fact]
        public void SaveDelcareCxsDataFailsWithoutA10101Or10104Row()
        {
            using (var stand = new TaxStand())
            {
                // A taxpayer with neither a 10101 nor a 10104 row fails with that message, and
                // nothing is submitted.
                var result = CxsDeclareInterface.SaveDelcareCxsData(WithoutRows, new NsrRecrodDto { nsrsbh = WithoutRows }, "Y", "2024-01-01", "2024-03-31", CusType.Xgm);

                Assert.False(result.success);
                Assert.Equal("hav not 10101 or hav not 10104", result.message);
                Assert.Empty(Submitted(stand));
            }
        }

        [Fact]
        public void SaveCxsDataSubmitsEveryRowOfTheCurrentData()
        {
            using (var stand = new TaxStand())
            {
                // SaveCxsData is called with a null first argument and still submits, under the
                // field cxsqcsend.
                var result = CxsDeclareInterface.SaveCxsData(null, WithRows, new NsrRecrodDto { nsrsbh = WithRows }, "Y", "", "", "", "2024-01-01", "2024-03-31");

                Assert.True(result.success, result.message);
                var sent = (JObject)Submitted(stand).Single();
                Assert.Equal("cxsqcsend", (string)sent["field"]);
                // The ?? turns a missing extendsData property into "null", so rows that lack the
                // property are told apart from rows whose value is empty.
                Assert.Equal(new[] { "cxs-fcs-0001:null", "cxs-zzs-0001:", "cxs-zzs-0002:", "cxs-zzs-0003:null" },
                    sent["TipoMap"].Select(p => p["Value"]["syuuid"] + ":" + (p["Value"]["extendsData"] ?? "null")));
            }
        }
    }
}
