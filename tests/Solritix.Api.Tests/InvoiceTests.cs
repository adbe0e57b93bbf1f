/*
 * Runs the sales and purchase invoice jobs of SaleAndIncomeInvoiceInterface against the default
 * TaxStand data. The general taxpayer's jobs return its period sales, its purchases, its certified
 * invoices and the line-level checks of those invoices. The small taxpayer's jobs sum self-issued
 * and agent-issued sales by kind, type and rate. The scraping jobs log in with Sfxx and Mmxx
 * first, and the tests check that a cookie is refused when it is forged or belongs to another
 * taxpayer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tax.Api.InterfaceDeclare.Interface_Invoice.Dto;
using Xunit;

namespace Solritix.Api.Tests
{
    /// <summary>
    /// Issue 18: the sales and purchase invoice jobs (SaleAndIncomeInvoiceInterface) against the TaxService
    /// stand-in on the invoices seeded in its sample-data.json (invoices[], taxpayers.*.ybnsr, etaxAccounts).
    /// </summary>
    public class InvoiceTests
    {
        /// <summary>
        /// General feeds the general-taxpayer (Ybnsr) jobs and Small feeds the small-taxpayer (Xgm)
        /// jobs. Sfxx and Mmxx are passed as the login inputs of the scraping jobs.
        /// </summary>
        const string General = "91370000MA3C00002Y", Small = "91370100MA3C00301D", Sfxx = "370102198502020022", Mmxx = "Etax@2024";

        [Fact]
        public void GetYbnsrSaleInvoiceReturnsTheSalesOfThePeriod()
        {
            using (new TaxStand())
            {
                var result = SaleAndIncomeInvoiceInterface.GetYbnsrSaleInvoice(General, "2024-05-01", "2024-05-31");
                var rows = (List<saleInvoiceXxgj>)result.obj;

                Assert.True(result.success);
                // Each sales row's total is its special plus its other VAT sales, and the rows
                // must come out as 10000 and 2000.
                Assert.Equal(new[] { 10000m, 2000m }, rows.Select(e => e.SpecialVatSales + e.OtherVatSales));
            }
        }

        [Fact]
        public void GetYbnsrInComeInvoiceReturnsThePurchasesAndTheirTotals()
        {
            using (new TaxStand())
            {
                var back = (GetInComeInvoiceBack)SaleAndIncomeInvoiceInterface.GetYbnsrInComeInvoice(General, "2024-05-01", "2024-05-31").obj;

                // The returned object carries its own count and totals beside the invoice list:
                // one invoice of 5000 with 650 tax.
                Assert.Equal(new[] { 1m, 5000m, 650m }, new[] { back.InvoiceCount, back.TotalAmount, back.TotalTax });
                Assert.Single(back.invoices);
            }
        }

        [Fact]
        public void GetXgmSaleInvoiceSumsTheSelfIssuedSalesByKindTypeAndRate()
        {
            using (new TaxStand())
            {
                var row = (InvoiceGridRow)SaleAndIncomeInvoiceInterface.GetXgmSaleInvoice(Small, "2024-04-01", "2024-06-30").obj;

                // hwzp3, fwpp3, hwpp1, fwzp3 (the voided 20000004 left out)
                Assert.Equal(new[] { "2000.00", "3000.00", "1500.00", "0.00" }, new[] { row.SpeInvoiceGoods3, row.GenInvoiceSer3, row.GenInvoiceGoods1, row.SpeInvoiceSer3 });
            }
        }

        [Fact]
        public void GetXgmDkInvoiceSumsTheAgentIssuedSalesOfThePeriod()
        {
            using (new TaxStand())
            {
#pragma warning disable 618 // the job is marked obsolete; it still runs
                var row = (InvoiceGridRow)SaleAndIncomeInvoiceInterface.GetXgmDkInvoice(Small, "2024-04-01", "2024-06-30").obj;
#pragma warning restore 618

                // fwzp3, fwzp5, hwpp1 (the voided 30000004 left out)
                Assert.Equal(new[] { "4000.00", "6000.00", "0.00" }, new[] { row.SpeInvoiceSer3, row.SpeInvoiceSer5, row.GenInvoiceGoods1 });
            }
        }

        [Fact]
        public void GetInovicesTotalsTheSelfIssuedAndTheAgentIssuedInvoices()
        {
            using (new TaxStand())
            {
                var dto = (InvoicesDto)SaleAndIncomeInvoiceInterface.GetInovices(Small, "10113701000000000301", "202404", "202406").obj;

                // ZkfpAmount is the self-issued total over the same quarter, 2000 + 3000 + 1500 =
                // 6500.00. DkfpAmount is the agent-issued total, 4000 + 6000 = 10000.00.
                Assert.Equal(new[] { "6500.00", "10000.00" }, new[] { dto.ZkfpAmount, dto.DkfpAmount });
            }
        }

        [Fact]
        public void GetDkInvoicesTotalsTheAgentIssuedInvoicesAndGivesZeroOnFailureWhenAsked()
        {
            using (new TaxStand())
            {
                Assert.Equal(10700m, SaleAndIncomeInvoiceInterface.GetDkInvoices(Small, "10113701000000000301", "202405", "202407"));
                // For an unknown taxpayer, passing false makes the job return 0 instead of
                // throwing. The default throws, and Assert.Throws requires exactly Exception, not
                // a subtype.
                Assert.Equal(0m, SaleAndIncomeInvoiceInterface.GetDkInvoices("91370000NOBODY0000", "", "202405", "202407", false));
                Assert.Throws<Exception>(() => SaleAndIncomeInvoiceInterface.GetDkInvoices("91370000NOBODY0000", "", "202405", "202407"));
            }
        }

        [Fact]
        public void InvoiceCheckReturnsTheLinesAndRefusesAWrongCheckCode()
        {
            using (new TaxStand())
            {
                var result = SaleAndIncomeInvoiceInterface.InvoiceCheck(General, "037002400111", "00000002", "2024-05-20", InvoiceType.Zzsdzptfp, "45217830021964532109", "2000.00");
                var rows = ((FpcyFpxxGrid)result.obj).fpxxGridlb;
                var wrong = SaleAndIncomeInvoiceInterface.InvoiceCheck(General, "037002400111", "00000002", "2024-05-20", InvoiceType.Zzsdzptfp, "45217830021964000000", "2000.00");

                Assert.True(result.success);
                Assert.Equal(new[] { "技术服务", "维护服务" }, rows.Select(e => e.fxmc));
                // Each checked line carries amount, tax and their sum: 2000.00 + 120.00 = 2120.00.
                // A wrong check code fails with the service's mismatch message instead.
                Assert.Equal(new[] { "2000.00", "120.00", "2120.00" }, new[] { rows[0].je, rows[0].se, rows[0].jshj });
                Assert.False(wrong.success);
                Assert.Equal("发票信息不一致", wrong.Msg);
            }
        }

        [Fact]
        public void GetApproveInvoiceListsThePurchaseInvoicesCertifiedInTheMonth()
        {
            using (new TaxStand())
            {
                var rows = (List<yrzfpxxGridlb>)SaleAndIncomeInvoiceInterface.GetApproveInvoice(General, "202405").obj;

                Assert.Equal(new[] { "10000011", "10000012" }, rows.Select(e => e.fphm));
                Assert.Equal(new[] { "1000.00", "122.00", "增值税电子专用发票" }, new[] { rows[1].je, rows[1].se, rows[1].fplx_desc });
            }
        }

        [Fact]
        public void GetApproveIncomeInvoicesChecksEachCertifiedInvoiceIntoItsLines()
        {
            using (new TaxStand())
            {
                var invoices = new SaleAndIncomeInvoiceInterface().GetApproveIncomeInvoices(General, "202405");

                Assert.Equal(new[] { "01", "08" }, invoices.Select(e => e.InvoiceType));
                // Every certified invoice is marked certified ("1") and stamped with the queried
                // month as its tax period.
                Assert.All(invoices, e => Assert.Equal(new[] { "1", "202405" }, new[] { e.IsCertified, e.TaxPeriod }));
                var second = invoices[1];
                Assert.Equal(new[] { "青岛示例材料有限公司", "1000.00", "122.00" }, new[] { second.SellerName, second.TotalAmount, second.HJSE });
                Assert.Equal(new[] { "辅料", "运输服务" }, second.DETAILS.Select(e => e.ItemName));
                // Line numbers start at 1, so the second detail line is 2.
                Assert.Equal(2, second.DETAILS[1].LineNumber);
            }
        }

        [Fact]
        public void GetSaleInvoicesLogsInScrapesEveryPageAndChecksEachInvoice()
        {
            using (new TaxStand())
            {
                var invoices = new SaleAndIncomeInvoiceInterface().GetSaleInvoices(General, Sfxx, Mmxx, "2024-05-01", "2024-05-31");

                Assert.Equal(new[] { "00000001", "00000002", "00000003", "00000004" }, invoices.Select(e => e.InvoiceNumber));
                // The four scraped invoices total 12800, which matches 10000 + 2000 + 500 + 300 in
                // the page test below. They hold five detail lines in all, and the fourth invoice
                // is flagged as voided.
                Assert.Equal(12800m, invoices.Sum(e => decimal.Parse(e.TotalAmount)));
                Assert.Equal(5, invoices.Sum(e => e.DETAILS.Count));
                Assert.Equal("作废", invoices[3].VoidFlag);
            }
        }

        [Fact]
        public void GetSaleInvoicesFromDzswjReadsEveryPageAndIsRefusedWithoutTheLoginCookie()
        {
            using (new TaxStand())
            {
                var invoices = new SaleAndIncomeInvoiceInterface().GetSaleInvoicesFromDzswj(General, Sfxx, Mmxx, "2024-05-01", "2024-05-31");
                var login = new DzswjLoginInterface();
                // A real cookie is obtained by logging in as General; it is used below for the
                // other taxpayer's query.
                string cookie = login.getLoginCookie(login.GetDzswjLoginUrl(General, Sfxx, Mmxx));
                var refused = Assert.Throws<Exception>(() => new SaleAndIncomeInvoiceInterface().GetSaleInvoiceFromDzswjPage(General, "2024-05-01", "2024-05-31", "DZSWJ_TGC=forged"));
                // A forged cookie is refused with a login prompt. General's genuine cookie used
                // for Small is refused as not permitted, so a cookie only works for the taxpayer
                // it was obtained for.
                var other = Assert.Throws<Exception>(() => new SaleAndIncomeInvoiceInterface().GetSaleInvoiceFromDzswjPage(Small, "2024-05-01", "2024-05-31", cookie));

                Assert.Equal(new[] { "00000001", "00000002", "00000003", "00000004" }, invoices.Select(e => e.InvoiceNumber));
                Assert.Equal(new[] { "10000.00", "2000.00", "500.00", "300.00" }, invoices.Select(e => e.IssueAmount));
                Assert.Equal("964539876", invoices[2].CheckCode.Substring(11));
                Assert.Contains("请先登录", refused.Message);
                Assert.Contains("无权查询", other.Message);
            }
        }
    }
}
