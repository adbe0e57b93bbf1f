using System;
using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace Solritix.Api.Tests
{
    /// <summary>
    /// Issue 11: the public helpers of the VAT general-taxpayer return, run on the concrete YbnsrZzsDeclare
    /// against the opening data and invoices seeded here in the TaxService stand-in (May 2024, one invoice
    /// of each kind outside the period).
    /// </summary>
    public class VatTests
    {
        const string Nsrsbh = "91370000TEST00011X";
        const string Seed = @"{ 'taxpayers': { '91370000TEST00011X': { 'djxh': '10113700000000000011', 'current': '2024-05-01',
  'periods': { '2024-05-01': { 'skssqz': '2024-05-31', 'nsqxdm': '06', 'ybnsrQc': {
    'typeOne': { 'bqjxsemxbGridlbUntil': '[{""xh"":""35"",""hjys"":""2"",""jxsejebqd"":""800.00"",""jxsshuiebqyd"":""104.00""}]',
      'jmsbmxb_grid_lb': [ { 'xh': '1', 'qcye': '280.00', 'bqfse': '100.00', 'bqsjdjse': '300.00' }, { 'xh': '2', 'qcye': '50.00' } ] },
    'mainQcData': { 'qmwjhxejlkhje': '12.50' } } } },
  'ybnsr': {
    'sales': [ { 'id': 1, 'kprq': '2024-05-06', 'SpecialVatSales': 10000, 'SpecialVatTax': 1300 },
               { 'id': 2, 'kprq': '2024-05-31', 'OtherVatSales': 2000, 'OtherVatTax': 120 },
               { 'id': 3, 'kprq': '2024-06-01', 'SpecialVatSales': 999, 'SpecialVatTax': 99 } ],
    'incomes': [ { 'id': 11, 'rzrq': '2024-05-10', 'SpecialVatSales': 5000, 'SpecialVatTax': 650 },
                 { 'id': 12, 'rzrq': '2024-05-20', 'SpecialVatSales': 3000, 'SpecialVatTax': 390 },
                 { 'id': 13, 'rzrq': '2024-04-30', 'SpecialVatSales': 700, 'SpecialVatTax': 91 } ],
    'other_fee': { 'SksbFee': 280 } } } } }";

        [Fact]
        public void GetYbnsrQcDataHandsBackTheSeededOpeningDataOrTheServiceMessage()
        {
            using (new TaxStand(Seed))
            {
                var vat = new YbnsrZzsDeclare();
                Result found = vat.GetYbnsrQcData(Nsrsbh, null, "20240501", "20240531");
                Result missing = vat.GetYbnsrQcData(Nsrsbh, null, "20240601", "20240630");

                Assert.Equal(1, found.Status);
                Assert.Equal("12.50", found.Content.ToJsonString<ReturnBundle2>().mainQcData.qmwjhxejlkhje);
                Assert.Equal(0, missing.Status);
                Assert.Equal("未找到20240601的期初数据", missing.Msg);
            }
        }

        [Fact]
        public void GetSaleInvoiceDataListsThePeriodsInvoicesAndRefusesAnEmptyPeriod()
        {
            using (new TaxStand(Seed))
            {
                List<saleInvoiceXxgj> sales = YbnsrZzsDeclare.GetSaleInvoiceData(Nsrsbh, "20240501", "20240531");
                var empty = Assert.Throws<Exception>(() => YbnsrZzsDeclare.GetSaleInvoiceData(Nsrsbh, "20240701", "20240731"));

                Assert.Equal(new[] { 1, 2 }, sales.ConvertAll(e => e.id));
                Assert.Equal(120m, sales[1].OtherVatTax);
                Assert.Equal("20240701至20240731无销项发票信息", empty.Message);
            }
        }

        [Fact]
        public void GetInComeInvoiceDataGivesThePeriodsInvoicesWithTheirTotals()
        {
            using (new TaxStand(Seed))
            {
                GetInComeInvoiceBack incomes = YbnsrZzsDeclare.GetInComeInvoiceData(Nsrsbh, "2024-05-01", "2024-05-31");

                Assert.Equal(2, incomes.invoices.Count);
                Assert.Equal(1040m, incomes.TotalTax);
                Assert.Equal(280m, incomes.other_fee.SksbFee);
            }
        }

        [Fact]
        public void GetDataToReportFlzlbTwoSumsThePurchaseInvoicesIntoScheduleTwo()
        {
            using (new TaxStand(Seed))
            {
                var vat = new YbnsrZzsDeclare();

                AttMateriaTwoPostData two = vat.GetDataToReportFlzlbTwo(YbnsrZzsDeclare.GetInComeInvoiceData(Nsrsbh, "20240501", "20240531"));

                // line 2 (row 8): certified and deducted this period; line 1 (row 7) = lines 2 + 3; line 35 (row 47)
                Assert.Equal(new[] { "2", "8000.00", "1040.00" }, new[] { two.Segment8Three, two.Segment8Four, two.Segment8Five });
                Assert.Equal("1040.00", two.Segment7Five);
                Assert.Equal("1040.00", two.Segment47Five);
            }
        }

        [Fact]
        public void CalculateTaxAmountCarriesTheOpeningDeductionToThePeriodEnd()
        {
            using (new TaxStand(Seed))
            {
                ReturnBundle2 qc = new YbnsrZzsDeclare().GetYbnsrQcData(Nsrsbh, null, "20240501", "20240531").Content.ToJsonString<ReturnBundle2>();

                YbnsrTaxAmountDto amounts = YbnsrZzsDeclare.CalculateTaxAmount(qc.typeOne.jmsbmxb_grid_lb.ToJsonString());

                // opening 280 + 50; closing (280 + 100 - 300) + 50
                Assert.Equal("330.00", amounts.qc_jmmxb);
                Assert.Equal("130.00", amounts.qmc_jmmxb);
            }
        }

        [Fact]
        public void GetInitDataCachesTheOpeningRowsBySerialNumber()
        {
            using (new TaxStand(Seed))
            {
                var vat = new YbnsrZzsDeclare();
                ReturnBundle2 qc = vat.GetYbnsrQcData(Nsrsbh, null, "20240501", "20240531").Content.ToJsonString<ReturnBundle2>();

                vat.GetInitData(qc);

                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                dynamic sheet2 = typeof(YbnsrZzsDeclareInterface).GetField("xhMcSheet2", flags).GetValue(vat);
                var mainQc = (YbnsrMainTbQcData)typeof(YbnsrZzsDeclareInterface).GetField("mainQcData", flags).GetValue(vat);
                Assert.Equal("104.00", (string)sheet2[35].jxsshuiebqyd);
                Assert.Equal("12.50", mainQc.qmwjhxejlkhje);
            }
        }
    }
}
