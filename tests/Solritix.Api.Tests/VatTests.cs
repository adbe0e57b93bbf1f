/*
 * Tests the VAT general-taxpayer return of YbnsrZzsDeclare against TaxStand hosts seeded with
 * opening data, invoices and a tax-control fee. The first group covers the separate helpers for
 * opening data, invoice lists, schedule two, the closing deduction and the levy-item check. The
 * full-return tests build their seed through Seed12 with chosen invoices and opening credit, run
 * DoGetData, and read the result back through DeclareLocalStore; DoView and DoDeclare then work
 * from that stored data. The filing tests check what the host saved in its State.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dbo_DeclareBase.Model;
using Newtonsoft.Json.Linq;
using SolritixUnion.Dbo_DeclareBase.Dto;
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
        /// <summary>
        /// Invoices are kept or dropped by their kprq or rzrq date: sales 1 and 2 and incomes 11
        /// and 12 fall in the period, sale 3 lies just after it and income 13 just before. The
        /// serial 35 row and the two relief rows are the opening data read back later.
        /// </summary>
        const string Seed = @"{ 'taxpayers': { '91370000TEST00011X': { 'djxh': '10113700000000000011', 'current': '2024-05-01',
  'periods': { '2024-05-01': { 'skssqz': '2024-05-31', 'nsqxdm': '06', 'ybnsrQc': {
    'typeOne': { 'bqjxsemxbGridlbUntil': '[{""xh"":""35"",""hjys"":""2"",""jxsejebqd"":""800.00"",""jxsshuiebqyd"":""104.00""}]',
      'jmsbmxb_grid_lb': [ { 'xh': '1', 'qcye': '280.00' }, { 'xh': '2', 'qcye': '50.00' } ] },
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
                // Period bounds are passed as yyyyMMdd. A period with no opening data gives Status
                // 0 and a message naming its start instead of content.
                Result found = vat.GetYbnsrQcData(Nsrsbh, null, "20240501", "20240531");
                Result missing = vat.GetYbnsrQcData(Nsrsbh, null, "20240601", "20240630");

                Assert.Equal(1, found.Status);
                // Content is converted back to YbnsrQcData to reach the seeded main-table value.
                Assert.Equal("12.50", found.Content.ToJsonString<YbnsrQcData>().mainQcData.qmwjhxejlkhje);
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
                // An empty period does not give an empty list: the call throws a plain Exception
                // whose message names the bounds.
                var empty = Assert.Throws<Exception>(() => YbnsrZzsDeclare.GetSaleInvoiceData(Nsrsbh, "20240701", "20240731"));

                // Only ids 1 and 2 are in range; id 3's 999 and 99 must not appear.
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
                // Here the bounds are in dashed form, while other calls pass yyyyMMdd. TotalTax is
                // 650 + 390 = 1040, income 13's 91 is excluded, and the fee comes from other_fee.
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

                // Row 8 gets the invoice count and the sums: 2 invoices, sales 5000 + 3000 and tax
                // 650 + 390.
                AttMateriaTwoPostData two = vat.GetDataToReportFlzlbTwo(YbnsrZzsDeclare.GetInComeInvoiceData(Nsrsbh, "20240501", "20240531"));

                // line 2 (row 8): certified and deducted this period; line 1 (row 7) = lines 2 + 3; line 35 (row 47)
                Assert.Equal(new[] { "2", "8000.00", "1040.00" }, new[] { two.Segment8Three, two.Segment8Four, two.Segment8Five });
                Assert.Equal("1040.00", two.Segment7Five);
                Assert.Equal("1040.00", two.Segment47Five);
            }
        }

        [Fact]
        public void CalculateTaxAmountGivesTheClosingDeductionTheReturnStores()
        {
            using (new TaxStand(Seed))
            {
                var vat = new YbnsrZzsDeclare();
                // DoGetData stores its result locally instead of returning it, so the test reads
                // back the latest stored declare data for the taxpayer.
                vat.DoGetData(ProductType.LH, Nsrsbh, "10113700000000000011", CusType.Ybnsr, "");
                var back = new DeclareLocalStore(vat).LatestDeclareData(Nsrsbh).ToMyObject<YbnsrDeclareDataBack>();

                // The deduction items are passed in as JSON text; the amounts recomputed from them
                // must equal the values DoGetData stored.
                YbnsrTaxAmountDto amounts = YbnsrZzsDeclare.CalculateTaxAmount(back.deduceOrFree.DeductionItems.ToJsonString());

                // opening 280 + 50; the tax 1420 - 1040 = 380 takes 280, 50 and 50 of the tax-control fee 280
                Assert.Equal(new[] { "330.00", "230.00" }, new[] { amounts.qc_jmmxb, amounts.qmc_jmmxb });
                Assert.Equal(new[] { back.qc_jmmxb, back.qmc_jmmxb }, new[] { amounts.qc_jmmxb, amounts.qmc_jmmxb });
            }
        }

        [Fact]
        public void DoCheckTakesTheVatRecordAmongTheLevyItems()
        {
            // The VAT levy item is listed second, after another item, so the check must find it
            // among the rows rather than take the first. The test has no assertion and passes if
            // DoCheck returns without throwing.
            using (new TaxStand(@"{ 'taxpayers': { '91370000TEST00013X': { 'djxh': '10113700000000000013', 'current': '{{prevMonthStart}}',
  'periods': { '{{prevMonthStart}}': { 'skssqz': '{{prevMonthEnd}}', 'nsqxdm': '06', 'zsxm': [ { 'ZsxmDm': '10109', 'ZsxmMc': '城市维护建设税' }, { 'ZsxmDm': '10101', 'ZsxmMc': '增值税' } ] } } } } }"))
            {
                new YbnsrZzsDeclare().DoCheck("91370000TEST00013X", "10113700000000000013", reportType.SZ_ZZS_YBNSR);
            }
        }

        [Fact]
        public void GetInitDataCachesTheOpeningRowsBySerialNumber()
        {
            using (new TaxStand(Seed))
            {
                var vat = new YbnsrZzsDeclare();
                YbnsrQcData qc = vat.GetYbnsrQcData(Nsrsbh, null, "20240501", "20240531").Content.ToJsonString<YbnsrQcData>();

                // GetInitData fills non-public fields of the base class, which the test reads by
                // reflection; renaming xhMcSheet2 or mainQcData breaks it.
                vat.GetInitData(qc);

                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                dynamic sheet2 = typeof(YbnsrZzsDeclareInterface).GetField("xhMcSheet2", flags).GetValue(vat);
                var mainQc = (YbnsrMainTbQcData)typeof(YbnsrZzsDeclareInterface).GetField("mainQcData", flags).GetValue(vat);
                // The sheet-two cache is indexed by the row's serial number, 35 here, taken from
                // the seeded JSON string.
                Assert.Equal("104.00", (string)sheet2[35].jxsshuiebqyd);
                Assert.Equal("12.50", mainQc.qmwjhxejlkhje);
            }
        }
    
        // Issue 12: the whole return (DoGetData, DoView, DoDeclare) on YbnsrZzsDeclare. Taxpayer 12, May 2024:
        // sales 20000 at 13% (2600), 10000 at 9% (900), 5000 at 6% (300), 3000 at 3% (90, simple method);
        // purchases 10000 (1300) and 4000 (360); opening credit (main line 13) 500; tax-control fee 280.
        const string Nsrsbh12 = "91370000TEST00012X", Djxh12 = "10113700000000000012";

        /// <summary>
        /// Builds a one-taxpayer seed from the given sales and incomes fragments and the opening
        /// credit, which goes into CodeField20Part4 of the main opening data. The single relief row
        /// starts at zero, and the bank block supplies the account used at filing.
        /// </summary>
        static string Seed12(string sales, string incomes, string openingCredit)
        {
            return @"{ 'taxpayers': { '" + Nsrsbh12 + "': { 'djxh': '" + Djxh12 + @"', 'nsrmc': '测试十二', 'current': '2024-05-01',
  'periods': { '2024-05-01': { 'skssqz': '2024-05-31', 'nsqxdm': '06', 'ybnsrQc': {
    'typeOne': { 'bqjxsemxbGridlbUntil': '[]', 'jmsbmxb_grid_lb': [ { 'xh': '1', 'jmxzdm': '0001129914', 'qcye': '0' } ] },
    'mainQcData': { 'CodeField20Part4': '" + openingCredit + @"' } } } },
  'ybnsr': { 'sales': [" + sales + "], 'incomes': [" + incomes + @"], 'other_fee': { 'SksbFee': 280 },
    'bank': { 'ThirdBankNo': '6222000000000000012', 'BankName': '示例银行', 'BankTypeCode': '102', 'BankTypeName': '示例银行' } } } } }";
        }

        /// <summary>
        /// Tax divided by sales decides each invoice's rate column; a pair giving any other ratio
        /// stops DoGetData, as a later test shows.
        /// </summary>
        static readonly string Sales12 = @"{ 'id': 1, 'kprq': '2024-05-06', 'SpecialVatSales': 20000, 'SpecialVatTax': 2600 },
            { 'id': 2, 'kprq': '2024-05-07', 'SpecialVatSales': 10000, 'SpecialVatTax': 900 },
            { 'id': 3, 'kprq': '2024-05-08', 'OtherVatSales': 5000, 'OtherVatTax': 300 },
            { 'id': 4, 'kprq': '2024-05-09', 'OtherVatSales': 3000, 'OtherVatTax': 90 }";
        static readonly string Incomes12 = @"{ 'id': 11, 'rzrq': '2024-05-10', 'SpecialVatSales': 10000, 'SpecialVatTax': 1300 },
            { 'id': 12, 'rzrq': '2024-05-11', 'SpecialVatSales': 4000, 'SpecialVatTax': 360 }";

        /// <summary>Runs DoGetData and reads back the declare data it stored locally.</summary>
        static YbnsrDeclareDataBack GetData(YbnsrZzsDeclare vat)
        {
            // The same ProductType.LH and CusType.Ybnsr values are used by the DoDeclare calls
            // below.
            vat.DoGetData(ProductType.LH, Nsrsbh12, Djxh12, CusType.Ybnsr, "");
            return new DeclareLocalStore(vat).LatestDeclareData(Nsrsbh12).ToMyObject<YbnsrDeclareDataBack>();
        }

        [Fact]
        public void DoGetDataStoresTheReturnComputedFromTheInvoicesAndOpeningData()
        {
            using (new TaxStand(Seed12(Sales12, Incomes12, "500.00")))
            {
                var back = GetData(new YbnsrZzsDeclare());
                var main = back.declareFrom;

                // SbResult.Latest() is the last result the return recorded; after a successful
                // fetch its ShowData lists seven entries.
                Assert.Equal("获取数据成功", SbResult.Latest().Message);
                Assert.Equal(7, JArray.Parse(SbResult.Latest().ShowData).Count);
                // schedule 1 by rate; schedule 2 lines 1-2
                Assert.Equal(new[] { "20000.00", "2600.00", "10000.00", "900.00", "5000.00", "300.00", "3000.00", "90.00" }, new[] {
                    back.attMateria_one.zti_sl13_bqyshwywfwjxse, back.attMateria_one.zti_sl13_dkxx, back.attMateria_one.zti_sl09_bqyshwywfwjxse, back.attMateria_one.zti_sl09_dkxx,
                    back.attMateria_one.zti_sl06_bqyshwywfwjxse, back.attMateria_one.zti_sl06_dkxx, back.attMateria_one.zti_slt3_bqyshwywfwxxse, back.attMateria_one.zti_slt3_dkxx });
                // Schedule two row 8, column five, is the purchase tax, 1300 + 360.
                Assert.Equal("1660.00", back.attMateria_two.Segment8Five);
                // main lines 11, 12, 13, 17, 18, 19, 20, 21, 23, 24, 34: 3800 - (1660 + 500) + 90 - 280
                Assert.Equal(new[] { "3800.00", "1660.00", "500.00", "2160.00", "2160.00", "1640.00", "0.00", "90.00", "280.00", "1450.00", "1450.00" }, new[] {
                    main.xxse, main.jxse, main.sqldse, main.ydksehj, main.sjdkse, main.ynse, main.qmldse, main.jyjsynse, main.ynsejze, main.ynsehj, main.ybtse });
                // schedule 4 line 1 and the relief schedule take the tax-control fee; schedule 5: 7%, 3%, 2% of 1450
                Assert.Equal("280.00", back.attMateria_four.Section6Item5);
                Assert.Equal("280.00", back.deduceOrFree.DeductionItems.Single().ColumnFive);
                Assert.Equal(new[] { "101.50", "43.50", "29.00" }, new[] { back.attMateria_five.Section1Item5, back.attMateria_five.Section2Item5, back.attMateria_five.Section3Item5 });
                // The surcharge total is 101.50 + 43.50 + 29.00.
                Assert.Equal("174.00", main.fjs_ybtse);
            }
        }

        [Fact]
        public void ACarriedForwardCreditLargerThanTheOutputTaxLeavesAClosingCreditAndNoTax()
        {
            string sales = "{ 'id': 1, 'kprq': '2024-05-06', 'SpecialVatSales': 1000, 'SpecialVatTax': 130 }";
            string incomes = "{ 'id': 11, 'rzrq': '2024-05-10', 'SpecialVatSales': 1000, 'SpecialVatTax': 90 }";
            using (new TaxStand(Seed12(sales, incomes, "100.00")))
            {
                var back = GetData(new YbnsrZzsDeclare());
                var main = back.declareFrom;

                // 17 = 90 + 100, 18 = 130, 19 = 0, 20 = 60; nothing left for the tax-control fee, which carries on
                Assert.Equal(new[] { "190.00", "130.00", "0.00", "60.00", "0.00", "0.00", "0.00" }, new[] {
                    main.ydksehj, main.sjdkse, main.ynse, main.qmldse, main.ynsejze, main.ybtse, main.fjs_ybtse });
                Assert.Equal("280.00", back.deduceOrFree.DeductionItems.Single().ColumnSix);
                // The prompt shown at filing must mention the 60.00 closing credit carried to the
                // next period.
                Assert.Contains("期末留抵税额60.00元结转下期", back.attMateria_two.PromptMsgWhenDeclare);
            }
        }

        [Fact]
        public void AnInvoiceAtARateThatIsNoVatRateStopsDoGetData()
        {
            // 70 / 1000 is 7%, which is not an allowed rate. DoGetData records a message naming
            // invoice 7 and that rate instead of throwing.
            string sales = "{ 'id': 7, 'kprq': '2024-05-06', 'SpecialVatSales': 1000, 'SpecialVatTax': 70 }";
            using (new TaxStand(Seed12(sales, Incomes12, "0")))
            {
                new YbnsrZzsDeclare().DoGetData(ProductType.LH, Nsrsbh12, Djxh12, CusType.Ybnsr, "");

                Assert.Equal("销项发票7的税率7%不是适用的税率或征收率", SbResult.Latest().Message);
            }
        }

        [Fact]
        public void AnEditInDoViewIsRecomputedAndFiledByDoDeclare()
        {
            // The Form owns the modal view. The WinForms Timer fires on the message loop the modal
            // dialog runs, so its handler can act while DoView blocks.
            using (var stand = new TaxStand(Seed12(Sales12, Incomes12, "2000.00")))
            using (var owner = new Form())
            using (var edit = new Timer { Interval = 100 })
            {
                // DoDeclare needs the taxpayer registered and a bank account for it; the account
                // number appears in the filed request.
                NsrReocrdDal.Register(new NsrRecrodDto { nsrsbh = Nsrsbh12, djxh = Djxh12, nsrmc = "测试十二", CusType = CusType.Ybnsr });
                LocalStore.Add("bankAccount", new BankAccount { id = "12", nsrsbh = Nsrsbh12, kssj = "2024-01-01", jssj = "2024-12-31", yhzh = "6222000000000000012" });
                var vat = new YbnsrZzsDeclare();
                // Fetches with an opening credit of 2000, which the edit in the view then changes
                // the outcome of.
                GetData(vat);
                edit.Tick += (s, e) =>
                {
                    var view = Application.OpenForms.OfType<PageView>().FirstOrDefault();
                    // Keeps ticking until the view is open and visible; stopping first keeps the
                    // edit from running twice.
                    if (view == null || !view.Visible) return;
                    edit.Stop();
                    var grid = view.Controls.OfType<DataGridView>().Single();
                    // Rows are found by class name in column 0 and field name in column 1; column
                    // 2 holds the editable value.
                    grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "AttMateriaTwoPostData" && (string)r.Cells[1].Value == "Segment21Three").Cells[2].Value = "400.00";
                    ((Button)view.Controls.Find("okBtn", true)[0]).PerformClick();
                };
                edit.Start();

                // Returns only after the handler presses OK; the edited value is recomputed into
                // the stored data that DoDeclare files next.
                Assert.Equal(DialogResult.OK, vat.DoView(owner, Nsrsbh12, new DeclareLocalStore(vat).LatestDeclareData(Nsrsbh12)));
                // DoDeclare posts the return to the host, which keeps it under the period's
                // saved.czBw as JSON, with the return text in its xml member.
                vat.DoDeclare(ProductType.LH, Nsrsbh12, "", "", Djxh12, CusType.Ybnsr, "");

                // fetched: 19 = 3800 - (1660 + 2000) = 140, relief 140 + 90 of the fee 280; schedule 2 line 13 edited to 400:
                // line 14 = 400, 19 = 3800 - 3260 = 540, relief the whole 280, 24 = 540 + 90 - 280; surcharges 12% of 350
                var xml = (string)JObject.Parse((string)stand.State.SelectToken("taxpayers." + Nsrsbh12 + ".periods.2024-05-01.saved.czBw"))["xml"];
                Assert.Contains("<jxsezc>400.00</jxsezc>", xml);
                Assert.Contains("<ynsejze>280.00</ynsejze>", xml);
                Assert.Contains("<ybtse>350.00</ybtse>", xml);
                Assert.Contains("<fjs_ybtse>42.00</fjs_ybtse>", xml);
            }
        }

        [Fact]
        public void DoDeclareFilesTheReturnWithTheStandIn()
        {
            using (var stand = new TaxStand(Seed12(Sales12, Incomes12, "500.00")))
            {
                NsrReocrdDal.Register(new NsrRecrodDto { nsrsbh = Nsrsbh12, djxh = Djxh12, nsrmc = "测试十二", CusType = CusType.Ybnsr });
                LocalStore.Add("bankAccount", new BankAccount { id = "12", nsrsbh = Nsrsbh12, kssj = "2024-01-01", jssj = "2024-12-31", yhzh = "6222000000000000012" });
                var vat = new YbnsrZzsDeclare();
                GetData(vat);

                vat.DoDeclare(ProductType.LH, Nsrsbh12, "", "", Djxh12, CusType.Ybnsr, "");

                // A successful filing leaves the latest result at the filing step with flag 0.
                Assert.Equal("申报", SbResult.Latest().Step);
                Assert.Equal(0, SbResult.Latest().Flag);
                var period = stand.State.SelectToken("taxpayers." + Nsrsbh12 + ".periods.2024-05-01");
                Assert.True((bool)period["filed"]);
                var request = JObject.Parse((string)period.SelectToken("saved.czBw"));
                // The request carries productId 9 and the registered bank account, both as a field
                // and inside the XML; 1450 is the tax due traced in the first full-return test.
                Assert.Equal(9, (int)request["productId"]);
                Assert.Equal("6222000000000000012", (string)request["yhzh"]);
                Assert.Contains("<ybtse>1450.00</ybtse>", (string)request["xml"]);
                Assert.Contains("<yhzh>6222000000000000012</yhzh>", (string)request["xml"]);
            }
        }
}
}
