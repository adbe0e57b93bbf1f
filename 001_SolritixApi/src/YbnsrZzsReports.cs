using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Solritix.Api.InterfaceDeclare.Interface_DeclareBase.Model;

namespace Solritix.Api.InterfaceDeclare.Interface_DeclareBase.Model
{
    /// <summary>
    /// 申报表生成器回调的申报接口（各产品的 DeclareBaseInterface）
    /// </summary>
    public abstract class AbstractReportInterface
    {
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
            var invoices = inComeInvoices.invoices ?? new List<InComeInvoieJxgj>();
            int count = invoices.Count;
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

        private static void Set(AttMateriaTwoPostData two, int row, int count, decimal amount, decimal tax)
        {
            two["Segment" + row + "Three"] = count.ToString();
            two["Segment" + row + "Four"] = amount.ToStr();
            two["Segment" + row + "Five"] = tax.ToStr();
        }
    }

    /// <summary>
    /// 抵减金额：减免税申报明细表减税项目各行的期初余额 qcye 合计，和期末余额（期初余额 + 本期发生额 bqfse
    /// − 本期实际抵减税额 bqsjdjse）合计
    /// </summary>
    internal class YbnsrZzsTaxAmountCalculateProcessorWithService
    {
        public YbnsrTaxAmountDto CalculateTaxAmount(string showData)
        {
            var rows = (string.IsNullOrWhiteSpace(showData) ? null : JToken.Parse(showData)) as JArray ?? new JArray();
            decimal qc = 0, qm = 0;
            foreach (var row in rows)
            {
                decimal qcye = ((string)row["qcye"]).ToDecimal();
                qc += qcye;
                qm += qcye + ((string)row["bqfse"]).ToDecimal() - ((string)row["bqsjdjse"]).ToDecimal();
            }
            return new YbnsrTaxAmountDto { qc_jmmxb = qc.ToStr(), qmc_jmmxb = qm.ToStr() };
        }
    }
}
