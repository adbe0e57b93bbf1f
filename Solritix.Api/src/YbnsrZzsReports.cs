/*
 * Builds the sheets of a general-taxpayer VAT return from invoices and opening data. Sheet one
 * sums sale invoices by rate, and sheet two sums certified incoming special invoices. The main
 * sheet takes columns 11, 12, 14 and 21 from those two sheets and derives the rest. Sheet five
 * bases the surcharges on the finished main sheet, and sheet four and the relief detail sheet use
 * opening rows plus the tax-control fee. The main sheet therefore needs sheets one and two first,
 * and sheet five needs the main sheet.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using System;
using Solritix.Api.InterfaceDeclare.Interface_DeclareBase.Model;

namespace Solritix.Api.InterfaceDeclare.Interface_DeclareBase.Model
{
    /// <summary>
    /// 申报表生成器回调的申报接口（各产品的 DeclareBaseInterface）
    /// </summary>
    public abstract class AbstractReportInterface
    {
        /// <summary>
        /// 主表期初（上期留抵税额等），没有时为 null
        /// </summary>
        internal virtual YbnsrMainTbQcData getMainQcData()
        {
            // The base returns null, so a report that does not override it contributes nothing,
            // and the main sheet takes the first non-null result across all reports.
            return null;
        }
    }
}

namespace Solritix.Api
{
    /// <summary>
    /// 附表二（本期进项税额明细）：由本期认证的进项专用发票汇总。格子 Segment{行}{Three 份数, Four 金额, Five 税额}，
    /// 第 7-13 行为第 1-7 栏，第 47 行为第 35 栏
    /// </summary>
    internal class DeclareYbnsrFlzlbTwo
    {
        public AttMateriaTwoPostData getData(List<AbstractReportInterface> reports, GetInComeInvoiceBack inComeInvoices)
        {
            // A null invoice list is treated as empty, so the count and both sums come out as 0.
            var invoices = inComeInvoices.invoices ?? new List<InComeInvoieJxgj>();
            int count = invoices.Count;
            // Only the special-invoice parts are summed: invoices of 100.00/13.00 and 200.00/26.00
            // give count 2, amount 300.00 and tax 39.00.
            decimal amount = invoices.Sum(e => e.SpecialVatSales), tax = invoices.Sum(e => e.SpecialVatTax);
            var two = new AttMateriaTwoPostData();
            // 第 2 栏 本期认证相符且本期申报抵扣；第 1 栏 = 第 2 栏 + 第 3 栏（前期认证相符，无）；第 35 栏 本期认证相符的专用发票
            Set(two, 8, count, amount, tax);
            Set(two, 9, 0, 0, 0);
            Set(two, 7, count, amount, tax);
            Set(two, 47, count, amount, tax);
            // 第 4 栏 其他扣税凭证（无）；第 12 栏（第 18 行）由页面合计，不在这里填
            Set(two, 10, 0, 0, 0);
            // 第 13 栏 本期进项税额转出额（无）
            two.Segment21Three = 0m.ToStr();
            return two;
        }

        /// <summary>
        /// Cell names are built from the row number, so row 8 writes Segment8Three, Segment8Four
        /// and Segment8Five.
        /// </summary>
        private static void Set(AttMateriaTwoPostData two, int row, int count, decimal amount, decimal tax)
        {
            two["Segment" + row + "Three"] = count.ToString();
            two["Segment" + row + "Four"] = amount.ToStr();
            two["Segment" + row + "Five"] = tax.ToStr();
        }
    }

    /// <summary>
    /// 抵减金额：申报的减免税申报明细表减税项目各行（DeductionItems）的期初余额 ColumnTwo 合计，和期末余额（期初余额
    /// + 本期发生额 ColumnThree − 本期实际抵减税额 ColumnFive，后者合并各表时按应纳税额填）合计
    /// </summary>
    internal class YbnsrZzsTaxAmountCalculateProcessorWithService
    {
        public YbnsrTaxAmountDto CalculateTaxAmount(string showData)
        {
            // showData must be a JSON array; null, blank or any non-array JSON gives no rows and
            // totals of 0.
            var rows = (string.IsNullOrWhiteSpace(showData) ? null : JToken.Parse(showData)) as JArray ?? new JArray();
            decimal qc = 0, qm = 0;
            foreach (var row in rows)
            {
                decimal qcye = ((string)row["ColumnTwo"]).ToDecimal();
                qc += qcye;
                // A row with ColumnTwo 100, ColumnThree 30 and ColumnFive 20 adds 100 to the
                // opening total and 110 to the closing total.
                qm += qcye + ((string)row["ColumnThree"]).ToDecimal() - ((string)row["ColumnFive"]).ToDecimal();
            }
            return new YbnsrTaxAmountDto { qc_jmmxb = qc.ToStr(), qmc_jmmxb = qm.ToStr() };
        }
    }
}

namespace Solritix.Api
{
    /// <summary>
    /// 附表一（本期销售情况明细）：销项发票按税率汇总。发票不带税率，税率 = 税额 / 销售额（两位小数）：
    /// 13%、11%、10%、9%、6% 为一般计税（zti_sl{税率}_bqyshwywfwjxse 销售额、zti_sl{税率}_dkxx 销项税额），
    /// 5%、3% 为简易计税（zti_slt{征收率}_bqyshwywfwxxse 销售额、zti_slt{征收率}_dkxx 应纳税额），
    /// 税额为 0 的销售额记入其他（zti_sl_qt_bqyshwywfwjxse）；其他税率的发票不能申报
    /// </summary>
    internal class RecordInvoiceDataRule
    {
        /// <summary>
        /// General rates carry two digits so that a computed 9% matches "09", because Add formats
        /// the percent with "00".
        /// </summary>
        internal static readonly string[] GeneralRates = { "13", "11", "10", "09", "06" };
        internal static readonly string[] SimpleRates = { "5", "3" };

        public InvoiceMainDto GetRecordInvoiceDataList(List<saleInvoiceXxgj> sales, List<InComeInvoieJxgj> invoices, OtherData other_fee)
        {
            var one = new AttMateriaOnePostData();
            // Every rate cell is set to zero first, so the sheet has all its cells even when no
            // invoice uses a rate.
            foreach (var rate in GeneralRates)
                Put(one, "zti_sl" + rate + "_bqyshwywfwjxse", "zti_sl" + rate + "_dkxx", 0, 0);
            foreach (var rate in SimpleRates)
                Put(one, "zti_slt" + rate + "_bqyshwywfwxxse", "zti_slt" + rate + "_dkxx", 0, 0);
            one.zti_sl_qt_bqyshwywfwjxse = 0m.ToStr();
            foreach (var invoice in sales)
            {
                // The special and the other part of each sale invoice are classified separately,
                // each by its own rate.
                Add(one, invoice.id, invoice.SpecialVatSales, invoice.SpecialVatTax);
                Add(one, invoice.id, invoice.OtherVatSales, invoice.OtherVatTax);
            }
            return new InvoiceMainDto
            {
                SaleInvoices = sales,
                InComeInvoices = new GetInComeInvoiceBack { invoices = invoices },
                OtherData = other_fee ?? new OtherData(),
                attMateriaOnePostData = one
            };
        }

        private static void Add(AttMateriaOnePostData one, int id, decimal sales, decimal tax)
        {
            if (sales == 0 && tax == 0)
                return;
            // Zero tax with nonzero sales goes to the other column without any rate check.
            if (tax == 0)
            {
                one.zti_sl_qt_bqyshwywfwjxse = (one.zti_sl_qt_bqyshwywfwjxse.ToDecimal() + sales).ToStr();
                return;
            }
            // The percent is rounded to a whole number: sales 1000.00 with tax 130.00 gives 13,
            // and tax 89.96 gives 9. Zero sales with nonzero tax gives 0, which matches neither
            // list.
            int percent = sales == 0 ? 0 : (int)Math.Round(tax / sales * 100, MidpointRounding.AwayFromZero);
            // Both forms are tried because general rates have two digits and simple rates one: 3
            // gives "03" and "3", and only "3" matches.
            string general = percent.ToString("00"), simple = percent.ToString();
            // A percent in neither list, such as 1 or 0, stops the whole sheet with a MsgException
            // that names the invoice id.
            if (GeneralRates.Contains(general))
                Put(one, "zti_sl" + general + "_bqyshwywfwjxse", "zti_sl" + general + "_dkxx", sales, tax);
            else if (SimpleRates.Contains(simple))
                Put(one, "zti_slt" + simple + "_bqyshwywfwxxse", "zti_slt" + simple + "_dkxx", sales, tax);
            else
                throw new MsgException($"销项发票{id}的税率{percent}%不是适用的税率或征收率");
        }

        private static void Put(AttMateriaOnePostData one, string salesName, string taxName, decimal sales, decimal tax)
        {
            // Put adds to the current cell value, so invoices at the same rate accumulate.
            one[salesName] = (((string)one[salesName]).ToDecimal() + sales).ToStr();
            one[taxName] = (((string)one[taxName]).ToDecimal() + tax).ToStr();
        }

        /// <summary>一般计税的销项税额合计</summary>
        internal static decimal OutputTax(AttMateriaOnePostData one)
        {
            return GeneralRates.Sum(rate => ((string)one["zti_sl" + rate + "_dkxx"]).ToDecimal());
        }

        /// <summary>简易计税的应纳税额合计</summary>
        internal static decimal SimpleTax(AttMateriaOnePostData one)
        {
            return SimpleRates.Sum(rate => ((string)one["zti_slt" + rate + "_dkxx"]).ToDecimal());
        }
    }

    /// <summary>
    /// 附表一：只由销项发票汇总（没有进项和其他费用）
    /// </summary>
    internal class DeclareYbnsrFlzlbOne
    {
        public AttMateriaOnePostData getData(List<AbstractReportInterface> reports, List<saleInvoiceXxgj> saleInvoices)
        {
            // Null incoming invoices and null other data are passed because only sheet one is used
            // from the result.
            return new RecordInvoiceDataRule().GetRecordInvoiceDataList(saleInvoices, null, null).attMateriaOnePostData;
        }
    }

    /// <summary>
    /// 主表（一般项目本月数）：第 11 栏销项税额（附表一），第 12 栏进项税额（附表二第 12 栏 = 第 1、4 栏），
    /// 第 13 栏上期留抵税额（主表期初第 13 栏，CodeField20Part4：第 8 行起为第 1 栏），第 14 栏进项税额转出（附表二第 13 栏），
    /// 第 17 栏应抵扣税额合计 = 12 + 13 − 14，第 18 栏实际抵扣税额 = 17 与 11 中小者，第 19 栏应纳税额 = 11 − 18，
    /// 第 20 栏期末留抵税额 = 17 − 18，第 21 栏简易计税应纳税额（附表一），第 23 栏应纳税额减征额（合并各表时由附表四填），
    /// 第 24 栏应纳税额合计 = 19 + 21 − 23，第 34 栏本期应补（退）税额 ybtse = 24；附加税费计税依据 fjs_jsyj = ybtse
    /// </summary>
    internal class DeclareYbnsrMainTbInterface
    {
        public YbnsrMainTbPostData getData(List<AbstractReportInterface> reports, List<saleInvoiceXxgj> saleInvoices, AttMateriaTwoPostData twoData, AttMateriaOnePostData oneData)
        {
            // The first report whose getMainQcData is not null supplies the opening value of
            // column 13.
            var qc = reports.Select(e => e.getMainQcData()).FirstOrDefault(e => e != null);
            var main = new YbnsrMainTbPostData
            {
                sqldse = (qc?.CodeField20Part4).ToDecimal().ToStr(),
                ynsejze = 0m.ToStr(),
                ztmxbGridData_Main = new YbnsrMainTbZtmxbData(),
                zjxxmxgridlb = new List<YbnsrMainTbZjxxRow>()
            };
            // Derive must run before Compute, because Compute reads the columns that Derive
            // writes.
            Derive(main, oneData, twoData);
            Compute(main);
            return main;
        }

        /// <summary>
        /// 由附表填第 11、21 栏（附表一）、第 12 栏（附表二第 7、10 行税额）和第 14 栏（附表二第 21 行）
        /// </summary>
        internal static void Derive(YbnsrMainTbPostData main, AttMateriaOnePostData one, AttMateriaTwoPostData two)
        {
            main.xxse = RecordInvoiceDataRule.OutputTax(one).ToStr();
            main.jxse = (two.Segment7Five.ToDecimal() + two.Segment10Five.ToDecimal()).ToStr();
            main.jxsezc = two.Segment21Three.ToDecimal().ToStr();
            main.jyjsynse = RecordInvoiceDataRule.SimpleTax(one).ToStr();
        }

        /// <summary>
        /// 由第 11-14、21、23 栏算出第 17-20、24、34 栏和附加税费计税依据
        /// </summary>
        internal static void Compute(YbnsrMainTbPostData main)
        {
            decimal output = main.xxse.ToDecimal();
            decimal deductible = main.jxse.ToDecimal() + main.sqldse.ToDecimal() - main.jxsezc.ToDecimal();
            // For example output 130, input 100, carried credit 20 and transfer-out 5 give
            // deductible 115, deducted 115, tax due 15 and closing credit 0. With output 100
            // instead, 100 is deducted, tax due is 0, and 15 is carried forward.
            decimal deducted = Math.Min(deductible, output);
            decimal ynse = output - deducted;
            main.ydksehj = deductible.ToStr();
            main.sjdkse = deducted.ToStr();
            main.ynse = ynse.ToStr();
            main.qmldse = (deductible - deducted).ToStr();
            // Column 24 adds the simple-method tax and subtracts the reduction, so it can go
            // negative.
            main.ynsehj = (ynse + main.jyjsynse.ToDecimal() - main.ynsejze.ToDecimal()).ToStr();
            main.ybtse = main.ynsehj;
            // A negative payable gives a surcharge base of 0, never a negative base.
            main.fjs_jsyj = Math.Max(main.ybtse.ToDecimal(), 0).ToStr();
        }
    }

    /// <summary>
    /// 附表三（服务、不动产和无形资产扣除项目明细）：Group6-13 为第 1-8 栏，Item2 价税合计额、Item3 期初余额、
    /// Item4 本期发生额、Item6 本期实际扣除金额。6% 的服务（第 4 栏，Group9）价税合计取附表一，没有扣除项目
    /// </summary>
    internal class DeclareYbnsrFlzlbThree
    {
        public AttMateriaThreePostData getData(List<AbstractReportInterface> reports, YbnsrQcData ybnsrQc, InvoiceMainDto invoiceMain)
        {
            var three = new AttMateriaThreePostData();
            // All eight groups get zero in items 2, 3, 4 and 6 first, so only Group9Item2 ends up
            // nonzero.
            for (int group = 6; group <= 13; group++)
                foreach (var item in new[] { 2, 3, 4, 6 })
                    three["Group" + group + "Item" + item] = 0m.ToStr();
            var one = invoiceMain.attMateriaOnePostData;
            // The 6% total includes tax: sales 1000.00 and tax 60.00 give 1060.00.
            three.Group9Item2 = (one.zti_sl06_bqyshwywfwjxse.ToDecimal() + one.zti_sl06_dkxx.ToDecimal()).ToStr();
            return three;
        }
    }

    /// <summary>
    /// 附表四（税额抵减情况表）：Section6-10 为第 1-5 行，Item2 期初余额、Item3 本期发生额、Item5 本期实际抵减税额（合并各表时
    /// 按应纳税额填）；Item4 本期应抵减税额 = 2 + 3、Item6 期末余额 = 4 − 5 由页面算出。第 1 行增值税税控系统专用设备费及技术维护费：
    /// 期初余额为减免税期初中该减免性质（0001129914）的期初余额，本期发生额为本期的税控设备费（other_fee.SksbFee）
    /// </summary>
    internal class DeclareYbnsrFlzlbFour
    {
        internal const string TaxControlCode = "0001129914";

        public AttMateriaFourPostData getData(List<AbstractReportInterface> reports, YbnsrQcData ybnsrQc, InvoiceMainDto invoiceMain)
        {
            var four = new AttMateriaFourPostData();
            // Only row 1 (Section6) receives nonzero values afterwards.
            for (int section = 6; section <= 10; section++)
                foreach (var item in new[] { 2, 3, 5 })
                    four["Section" + section + "Item" + item] = 0m.ToStr();
            // Every opening row with the tax-control code is summed, so two such rows of 200 and
            // 80 give 280.
            decimal opening = DeclareYbnsrJmss.OpeningRows(ybnsrQc).Where(e => (string)e["jmxzdm"] == TaxControlCode).Sum(e => ((string)e["qcye"]).ToDecimal());
            // GetRecordInvoiceDataList substitutes an empty OtherData when it gets none.
            decimal fee = invoiceMain.OtherData.SksbFee;
            four.Section6Item2 = opening.ToStr();
            four.Section6Item3 = fee.ToStr();
            return four;
        }
    }

    /// <summary>
    /// 附表五（附加税费情况表）：Section1-3 为城市维护建设税、教育费附加、地方教育附加，Item1 计税依据（增值税税额）、
    /// Item4 税（费）率、Item5 本期应纳税（费）额 = 1 × 4、Item11 本期应补（退）税（费）额 = 5。税率取期初附加税费表格
    /// （fjsqcxxGridlbUntil 中 xh 1-3 行的 sl），没有时为 7%、3%、2%
    /// </summary>
    internal class DeclareYbnsrFlzlbFive
    {
        private static readonly decimal[] DefaultRates = { 0.07m, 0.03m, 0.02m };

        public AttMateriaFivePostData getData(List<AbstractReportInterface> reports, string nsrsbh, string djxh, YbnsrQcData qcData, YbnsrMainTbPostData mainData)
        {
            // A missing typeOne or an empty grid gives no rows, so each section falls back to its
            // default rate.
            var grid = qcData.typeOne?.fjsqcxxGridlbUntil;
            var rows = string.IsNullOrWhiteSpace(grid) ? new JArray() : JArray.Parse(grid);
            var five = new AttMateriaFivePostData
            {
                z_fjsjsyytjbcfjsqcxx1gridlb = new List<zzsfjssb_fjsqcbcbq>(),
                z_fjsjsyytjbcfjsqcxx2gridlb = new List<zzsfjssb_fjsqcbcbq>(),
                z_ybnsrztjmxxb2gridlb = new List<zzsfjssb_ybnsrztjmxxb2_grid>()
            };
            for (int section = 1; section <= 3; section++)
            {
                // Rows are matched on xh as text, so section 2 uses the first row whose xh is "2",
                // and its sl text is copied unchanged.
                var rate = (string)rows.FirstOrDefault(e => (string)e["xh"] == section.ToString())?["sl"];
                five["Section" + section + "Item4"] = rate == null ? DefaultRates[section - 1].ToString("0.00##") : rate;
            }
            Apply(five, mainData);
            return five;
        }

        /// <summary>
        /// 按主表的计税依据算出各附加税费，合计写入主表 fjs_ybtse
        /// </summary>
        internal static void Apply(AttMateriaFivePostData five, YbnsrMainTbPostData main)
        {
            decimal total = 0;
            for (int section = 1; section <= 3; section++)
            {
                // Each amount is base times rate, rounded to 2 decimals with halves away from
                // zero: base 1234.56 at 0.07 gives 86.4192, stored as 86.42.
                decimal tax = Math.Round(main.fjs_jsyj.ToDecimal() * ((string)five["Section" + section + "Item4"]).ToDecimal(), 2, MidpointRounding.AwayFromZero);
                five["Section" + section + "Item1"] = main.fjs_jsyj;
                five["Section" + section + "Item5"] = tax.ToStr();
                five["Section" + section + "Item11"] = tax.ToStr();
                total += tax;
            }
            // The sum of the three rounded amounts goes back to the main sheet; Apply needs
            // fjs_jsyj, which Compute sets.
            main.fjs_ybtse = total.ToStr();
        }
    }

    /// <summary>
    /// 减免税申报明细表：减税项目每行取期初（jmsbmxb_grid_lb 的 xh、jmxzdm、qcye），ColumnTwo 期初余额、
    /// ColumnThree 本期发生额（税控设备费那一行为本期的 SksbFee）、ColumnFour 本期应抵减税额 = 2 + 3、
    /// ColumnFive 本期实际抵减税额（合并各表时填）、ColumnSix 期末余额 = 4 − 5；期初没有税控设备费那一行而本期有该费用时添上一行
    /// </summary>
    internal class DeclareYbnsrJmss
    {
        internal static IEnumerable<JObject> OpeningRows(YbnsrQcData qc)
        {
            var grid = qc.typeOne?.jmsbmxb_grid_lb;
            // The grid may be a JArray, JSON text, or another object that is serialized with
            // ToJsonString and parsed again. A null grid gives no rows, and non-object elements
            // are skipped.
            var rows = grid == null ? new JArray() : grid as JArray ?? JArray.Parse(grid as string ?? grid.ToJsonString());
            return rows.OfType<JObject>();
        }

        public YbnsrDeduceOrFreePostData getData(List<AbstractReportInterface> reports, YbnsrQcData ybnsrQc, InvoiceMainDto invoiceMain)
        {
            var data = new YbnsrDeduceOrFreePostData
            {
                DeductionItems = new List<DeductionItemModel>(),
                ExemptionItems = new List<ExemptionItemModel>(),
                sbsjmssbmxb_grid_lb = new List<sbYbsrZzsjmssbmxbjmxxqcsxxGridlb>(),
                sbsjmssbmxb_tzxxmxb_grid_lb = new List<FilingRow>()
            };
            foreach (var row in OpeningRows(ybnsrQc))
            {
                string code = (string)row["jmxzdm"];
                decimal opening = ((string)row["qcye"]).ToDecimal();
                // Only the tax-control row gets this period's SksbFee as its increase; every other
                // row gets 0.
                decimal happened = code == DeclareYbnsrFlzlbFour.TaxControlCode ? invoiceMain.OtherData.SksbFee : 0;
                // Column five is zero at this point, so column six equals column four: opening 200
                // plus fee 80 gives 280 in both.
                data.DeductionItems.Add(new DeductionItemModel
                {
                    DeductionNatureCode = code,
                    ItemLineNo = (string)row["xh"],
                    ColumnTwo = opening.ToStr(),
                    ColumnThree = happened.ToStr(),
                    ColumnFour = (opening + happened).ToStr(),
                    ColumnFive = 0m.ToStr(),
                    ColumnSix = (opening + happened).ToStr()
                });
                // A grid row holding only xh and jmxzdm is kept for each deduction item read from
                // the opening data.
                data.sbsjmssbmxb_grid_lb.Add(new sbYbsrZzsjmssbmxbjmxxqcsxxGridlb { xh = (string)row["xh"], jmxzdm = code });
            }
            decimal fee = invoiceMain.OtherData.SksbFee;
            // The fee row is added only when the fee is positive and no opening row already has
            // the code. Its line number follows the current count, so after two rows it is "3".
            if (fee > 0 && !data.DeductionItems.Any(e => e.DeductionNatureCode == DeclareYbnsrFlzlbFour.TaxControlCode))
                data.DeductionItems.Add(new DeductionItemModel
                {
                    DeductionNatureCode = DeclareYbnsrFlzlbFour.TaxControlCode,
                    ItemLineNo = (data.DeductionItems.Count + 1).ToString(),
                    ColumnTwo = 0m.ToStr(),
                    ColumnThree = fee.ToStr(),
                    ColumnFour = fee.ToStr(),
                    ColumnFive = 0m.ToStr(),
                    ColumnSix = fee.ToStr()
                });
            return data;
        }
    }

    /// <summary>
    /// 合并各表时的提示：显示在 host 指定的表上
    /// </summary>
    public class AlertModel
    {
        public string host { get; set; }
        public string msg { get; set; }
    }

    /// <summary>
    /// 附表二的提示：host 相同的提示写入附表二的 PromptMsgWhenDeclare
    /// </summary>
    internal static class HttpCorrelationFunRuleTYbnsrFb2
    {
        internal static void AlertToPostData(IEnumerable<AlertModel> alerts, string host, AttMateriaTwoPostData sheetTwo)
        {
            // Messages for other hosts are ignored, and matching ones are joined with a full-width
            // semicolon in their original order.
            var msgs = alerts.Where(e => e.host == host).Select(e => e.msg).ToList();
            if (sheetTwo != null && msgs.Count > 0)
                sheetTwo.PromptMsgWhenDeclare = string.Join("；", msgs);
        }
    }

    /// <summary>
    /// 合并后的申报数据和合并时的提示
    /// </summary>
    internal class YbnsrMergedBills
    {
        public List<BaseModel_YbnsrZzs> pages { get; set; }
        public List<AlertModel> alerts { get; set; }
    }
}
