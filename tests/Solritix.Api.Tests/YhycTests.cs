/*
 * Calls the OneCompanyOneTacticsInterface queries for the one taxpayer seeded in the TaxService
 * sample data and checks the values it returns. Each test opens a TaxStand and makes one call with
 * the taxpayer id, registration serial, Sfxx and Mmxx, plus a date cutoff or an item id where the
 * query takes one. The test casts result.data to the query's own back type and compares fields in
 * its grids. Id-keyed calls use the ids that the list queries return, "FA001" and "FX001". The
 * last test shows that a wrong Mmxx value is refused with an error message.
 */
using System.Linq;
using Solritix.Api.InterfaceDeclare.Interface_Yhyc;
using Xunit;

namespace Solritix.Api.Tests
{
    /// <summary>
    /// Issue 17: the one company, one tactics (Yhyc) queries, each run against the TaxService stand-in
    /// on the taxpayer seeded in its sample-data.json (gateway.taxpayers.*.yhyc).
    /// </summary>
    public class YhycTests
    {
        /// <summary>
        /// All four values must match the seeded taxpayer, or the calls fail.
        /// </summary>
        const string Nsrsbh = "91350100MA2Y00001A", Djxh = "10113501000000000001", Sfxx = "350102198001010011", Mmxx = "Fj@2024";

        [Fact]
        public void GetServiceListingReturnsEverySectionOfTheTaxpayer()
        {
            using (new TaxStand())
            {
                // The last argument is the cutoff date the listing is built for.
                var result = OneCompanyOneTacticsInterface.GetServiceListing(Nsrsbh, Djxh, Sfxx, Mmxx, "2024-03-31");
                var back = (ServiceListingBack)result.data;

                // Only this test and the password test assert success. The others cast data
                // directly, so a failed call there shows up as a null or cast error.
                Assert.True(result.success);
                Assert.Equal("福州示例商贸有限公司", back.sfglfwsxqd_nsrxxGrid.sfglfwsxqd_nsrxxGridlb.Single().TaxpayerName);
                Assert.Equal("期满之日起15日内", back.sfglfwsxqd_jnspGrid.PaymentApprovalItems.Single().DeclarationPeriodName);
                var policy = back.sfglfwsxqd_yhzc_psGrid.PreferentialPolicyDetailItems.Single();
                // The policy code is read from CodeMap under the key "dm".
                Assert.Equal(new[] { "个人所得税", "0005129999", "年应纳税所得额200万以下减半", "个体工商户", "减半" },
                    new[] { policy.ItemName, policy.CodeMap["dm"], policy.ContentText, policy.ApplicableCondition, policy.PolicyType });
                Assert.Equal("12", back.sfglfwsxqd_fpsyGrid.Rows.Single().ItemQuantity);
                Assert.Equal("2024年第一季度", back.sfglfwsxqd_bqnrGrid.ReportRows.Single().ReportContent);
                Assert.Equal("定额调整", back.sfglfwsxqd_dzsxGrid.AdjustmentRows.Single().ApplicableCondition);
                Assert.Equal("定期定额", back.sfglfwsxqd_fxtxGrid.TaxpayerRows.Single().LevyMethod);
                Assert.Equal("100%", back.sfglfwsxqd_tzfxxGrid.AmountRows.Single().Ratio);
            }
        }

        [Fact]
        public void GetInoviceRececiveReturnsTheInvoicesReceivedByTheDeadline()
        {
            using (new TaxStand())
            {
                var rows = ((InvoiceReceiveBack)OneCompanyOneTacticsInterface.GetInoviceRececive(Nsrsbh, Djxh, Sfxx, Mmxx, "2024-03-31").data).fplytzGrid.Rows;

                // fphmd holds the first and last invoice number of the range, joined by a hyphen.
                Assert.Equal("24350000000000000001-24350000000000000050", rows.Single().fphmd);
                Assert.Equal(Djxh, rows.Single().djxh);
            }
        }

        [Fact]
        public void GetTaxFeePaySumsTheMonthTheYearAndTheComparisons()
        {
            using (new TaxStand())
            {
                var line = ((TaxFeePayBack)OneCompanyOneTacticsInterface.GetTaxFeePay(Nsrsbh, Djxh, Sfxx, Mmxx, "2024-03-31").data).Grid.Lines.Single();

                // Expected values pair by position with the fields on the right, so reordering
                // either array breaks the check.
                Assert.Equal(new[] { "320.00", "900.00", "280.00", "250.00" }, new[] { line.ynse_bq, line.ynse_bnlj, line.ynse_hb, line.ynse_tb });
                Assert.Equal(new[] { "90000.00", "300.00", "20.00", "100.00" }, new[] { line.TaxBaseYearToDate, line.PayableOrRefundCurrent, line.DiscountYearToDate, line.ArrearsCurrent });
            }
        }

        [Fact]
        public void GetTaxFeeSolveListsTheOpenMatters()
        {
            using (new TaxStand())
            {
                // This query takes no date; it lists every open matter, here only "FA001".
                var row = ((TaxFeeSolveBack)OneCompanyOneTacticsInterface.GetTaxFeeSolve(Nsrsbh, Djxh, Sfxx, Mmxx).data).sfjjfa_listGrid.sfjjfa_listGridlb.Single();

                // Each matter's description is held in Details under the key "sx".
                Assert.Equal(new[] { "FA001", Nsrsbh, "逾期申报" }, new[] { row.id, row.TaxpayerId, row.Details["sx"] });
            }
        }

        [Fact]
        public void GetTaxFeeSolveDownReturnsTheMattersObject()
        {
            using (new TaxStand())
            {
                // The download is looked up by the matter id from the list query; val is compared
                // as an opaque string.
                var row = ((TaxFeeSolveDownBack)OneCompanyOneTacticsInterface.GetTaxFeeSolveDown(Nsrsbh, Djxh, Sfxx, Mmxx, "FA001").data).sfjjfa_objGrid.Rows.Single();

                Assert.Equal(new[] { "UEsDBBQAAAAI", "pdf" }, new[] { row.val, row.Category });
            }
        }

        [Fact]
        public void GetTaxFeeSolveDetailReturnsTheMattersFiles()
        {
            using (new TaxStand())
            {
                var rows = ((TaxFeeSolveDetailBack)OneCompanyOneTacticsInterface.GetTaxFeeSolveDetail(Nsrsbh, Djxh, Sfxx, Mmxx, "FA001").data).sfjjfa_tGrid.Rows;

                // Both file names must come back, in this order.
                Assert.Equal(new[] { "逾期申报提醒书.pdf", "处理指引.docx" }, rows.Select(x => x.file_name));
            }
        }

        [Fact]
        public void GetTaxIncomeRiskRemindTotalsTheSupplementaryTax()
        {
            using (new TaxStand())
            {
                var item = ((TaxIncomeRiskBack)OneCompanyOneTacticsInterface.GetTaxIncomeRiskRemind(Nsrsbh, Djxh, Sfxx, Mmxx).data).ssfxtxtzGrid.Items.Single();

                // The total is the sum of the two detail items: 120.00 + 8.40 = 128.40.
                Assert.Equal(new[] { "FX001", "福州示例商贸有限公司", "128.40" }, new[] { item.RiskId, item.TaxpayerName, item.SupplementaryTaxTotal });
            }
        }

        [Fact]
        public void GetTaxIncomeRiskRemindDetailReturnsTheRisksItems()
        {
            using (new TaxStand())
            {
                var items = ((TaxIncomeRiskDetailBack)OneCompanyOneTacticsInterface.GetTaxIncomeRiskRemindDetail(Nsrsbh, Djxh, Sfxx, Mmxx, "FX001").data).ssfxtxtz_mxGrid.Items;

                Assert.Equal(new[] { "增值税:120.00", "城市维护建设税:8.40" }, items.Select(x => x.TaxItemName + ":" + x.SupplementAmount));
                // Every detail item of the risk shares the same sxrw_tssj value.
                Assert.All(items, x => Assert.Equal("2024-04-20", x.sxrw_tssj));
            }
        }

        [Fact]
        public void GetTaxIncomeDiscountsEnjoySumsTheMonthAndTheYear()
        {
            using (new TaxStand())
            {
                // The cutoff here is a month end, and the row reports that month's discount beside
                // the accumulated one.
                var row = ((TaxIncomeDiscountsEnjoyBack)OneCompanyOneTacticsInterface.GetTaxIncomeDiscountsEnjoy(Nsrsbh, Djxh, Sfxx, Mmxx, "2024-02-29").data).Grid.Rows.Single();

                Assert.Equal(new[] { "10101", "小规模纳税人减按1%征收", "12.50", "22.50" }, new[] { row.ItemCode, row.ContentText, row.CurrentDiscount, row.CumulativeDiscount });
            }
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            using (new TaxStand())
            {
                // The same call as in the matters test, with only the fourth argument changed.
                var result = OneCompanyOneTacticsInterface.GetTaxFeeSolve(Nsrsbh, Djxh, Sfxx, "wrong");

                Assert.False(result.success);
                // The refusal text is compared exactly, so any change to the service's wording
                // breaks this test.
                Assert.Equal("操作员代码或密码不正确", result.message);
            }
        }
    }
}
