/*
 * Runs the tax-agent gateway interfaces and the investor-share query against a tax service stub
 * that each test starts in a using block and disposes at its end. Every test works on one seeded
 * taxpayer, passing its identification and registration numbers. Each checks the interface's
 * result wrapper: its success flag, its message and a data payload that is mostly a JSON string
 * deserialized again here. Some tests read or edit the stub's JSON State to set up a reply or to
 * see what a save wrote. Between calls the classification is kept in P_Js action data, which the
 * save reads.
 */
using Newtonsoft.Json;
using Solritix.Api.AssemblyManage;
using Solritix.Api.InterfaceDeclare.Interface_DelayPay;
using Solritix.Api.InterfaceDeclare.Interface_Hdzs;
using Solritix.Api.InterfaceDeclare.Interface_JmxzDm.Dto;
using Xunit;

namespace Solritix.Api.Tests
{
    /// <summary>
    /// Issue 15: the agent-gateway jobs (Hdzs, DelayPay, JmxzDm) and the FJS investor shares, each run
    /// against the TaxService stand-in on the taxpayer seeded in its sample-data.json.
    /// </summary>
    public class AgentGatewayTests
    {
        /// <summary>
        /// Identification and registration numbers of the seeded taxpayer.
        /// </summary>
        const string Nsrsbh = "91350100MA2Y00001A", Djxh = "10113501000000000001";

        [Fact]
        public void CheckIsConsolidatedAnswersFromTheSeededCollectionMethod()
        {
            using (new TaxStand())
            {
                var result = HdzsInterface.CheckIsConsolidated(Nsrsbh, "350102198001010011", "Fj@2024");

                Assert.True(result.success);
                Assert.Equal("核定征收", result.message);
                // data is a JSON string, deserialized here to read the debit method.
                Assert.Equal("3", JsonConvert.DeserializeObject<AgentChannelResult2>((string)result.data).DebitMethod);
            }
        }

        [Fact]
        public void GetHdzsInfoReturnsTheQuotaRowsOfThePeriod()
        {
            using (new TaxStand())
            {
                var quarter = JsonConvert.DeserializeObject<AgentHdzsBack>((string)HdzsInterface.GetHdzsInfo(Nsrsbh, Djxh, "2024-01-01", "2024-03-31").data);
                // The request-object overload takes period dates as yyyyMMdd without dashes,
                // unlike the string overload.
                var lastYear = HdzsInterface.GetHdzsInfo(new AgentHdzsSend { TaxpayerId = Nsrsbh, RegistrationNo = Djxh, _jdxx_skssqq = "20230101", _jdxx_skssqz = "20231231" });

                Assert.Equal("Y", quarter.Status);
                // Rows come newest period end first.
                Assert.Equal(new[] { "2024-03-31", "2024-02-29" }, quarter.Details.Items.ConvertAll(x => x.ActualPeriodEnd));
                Assert.True(lastYear.success);
                // Find(x => true) takes the year's first row.
                Assert.Equal("800", JsonConvert.DeserializeObject<AgentHdzsBack>((string)lastYear.data).Details.Items.Find(x => true).AssessedTaxAmount);
            }
        }

        [Fact]
        public void GetIsFirstDeclareIsTrueForATaxpayerWithNoFilings()
        {
            using (new TaxStand())
            {
                var result = DelayPayInterface.GetIsFirstDeclare(Nsrsbh, Djxh);

                Assert.True(result.success);
                Assert.Contains("\"sfsh\":\"Y\"", (string)result.data);
            }
        }

        [Fact]
        public void GetCompanyClassificationStoresTheClassOfTheValidCategories()
        {
            using (new TaxStand())
            {
                // Clears the stored classification so the value read below can only come from this
                // call.
                P_Js.SetActionData<InterfaceDeclare.Interface_DelayPay.CompanyClassification>("classification", null);
                var result = DelayPayInterface.GetCompanyClassification(Nsrsbh, Djxh);

                Assert.True(result.success);
                // BCB0403 ("1") has expired, so the valid BCB0103 gives "2".
                Assert.Equal("2", P_Js.GetActionData<InterfaceDeclare.Interface_DelayPay.CompanyClassification>("classification").EnterpriseCharacter);
            }
        }

        [Fact]
        public void SaveDelayPayInfoSavesTheClassificationThenTheCommitment()
        {
            using (var stand = new TaxStand())
            {
                // Fetches and stores the classification first; the save takes it from P_Js, as
                // taxpayerType "2" shows.
                DelayPayInterface.GetCompanyClassification(Nsrsbh, Djxh);
                var result = DelayPayInterface.SaveDelayPayInfo(new DelayPayInfoSend
                {
                    TaxpayerId = Nsrsbh, RegistrationNo = Djxh, TaxAuthorityCode = "13501020000", PeriodStart = "2024-01-01", PeriodEnd = "2024-03-31"
                }, TaxCategoryCode.YhsMonth);

                var taxpayer = stand.State["gateway"]["taxpayers"][Nsrsbh];
                Assert.True(result.success);
                Assert.Equal("承诺书保存成功，共1条", result.message);
                Assert.Equal("2", (string)taxpayer["taxpayerType"]);
                Assert.Equal("194", (string)taxpayer["lfdxx"][0]["yinzhizl"]);
                // PeriodEnd "2024-03-31" is stored as "20240331".
                Assert.Equal("20240331", (string)taxpayer["lfdxx"][0]["skssqz"]);
                // Once a commitment is saved, the taxpayer no longer counts as filing for the
                // first time.
                Assert.Contains("\"sfsh\":\"N\"", (string)DelayPayInterface.GetIsFirstDeclare(Nsrsbh, Djxh).data);
            }
        }

        [Fact]
        public void GetJmxzDmListReturnsTheCodesOfTheVoucherKind()
        {
            using (new TaxStand())
            {
                var result = JmxzDmInterface.GetJmxzDmList(Nsrsbh, TaxCategoryCode.YhsMonth, "173");
                var info = (ExemptionInfo)result.data;

                Assert.True(result.success);
                // Each of the two grids holds exactly one code for this voucher kind.
                Assert.Equal(new[] { "0009049901" }, info.jmxzjsGrid.jmxzjsGridlb.ConvertAll(x => x.jmxzdm));
                Assert.Equal(new[] { "0009129906" }, info.jmxzmsGrid.jmxzmsGridlb.ConvertAll(x => x.jmxzdm));
            }
        }

        [Fact]
        public void GetFjsSfzrdInfoFillsTheRemainderShare()
        {
            using (var stand = new TaxStand())
            {
                // A reply whose remainder row already carries a share: only the other investors count.
                var remainder = stand.State.SelectToken("fjs.sfzrd." + Nsrsbh).Last;
                remainder["sfzrdxm"] = "Remainder";
                remainder["tzzsfzrdbl"] = "10%";
                var result = FjsDeclareInterface.GetFjsSfzrdInfo(Nsrsbh, Djxh, "2024-01-01", "2024-03-31");
                var rows = ((sfdcdjb)result.ResultBody).dataArea.sfdcdjbGrid.sfzrdxxes;

                Assert.Equal(new[] { "001", "002", "Remainder" }, rows.ConvertAll(x => x.sfzrdxm));
                // The other shares add up to 30 + 45.5 = 75.5, so the remainder becomes 100 - 75.5
                // = 24.5 and its preset 10% is replaced.
                Assert.Equal(new[] { "30", "45.5", "24.5" }, rows.ConvertAll(x => x.tzzsfzrdbl));
            }
        }

        [Fact]
        public void AGatewayReplyWithoutDataFailsWithTheGatewayMessage()
        {
            using (new TaxStand())
            {
                // A taxpayer number the stub has no record for.
                var result = DelayPayInterface.GetCompanyClassification("91350100UNKNOWN000", Djxh);

                Assert.Equal(Enu_Flag.Fail, result.Flag);
                // The message comes from the gateway reply and names the taxpayer number.
                Assert.Equal("未找到纳税人91350100UNKNOWN000", result.message);
            }
        }
    }
}
