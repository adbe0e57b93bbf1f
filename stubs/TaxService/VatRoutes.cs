// Stand-in for the product backend of the VAT general-taxpayer return (gap map 001-vat §3.A): the library
// posts {code, paramjson} to defaultServiceUrl + "GetApply" (paramjson a JSON text or object). Answered
// from the taxpayer's seeded state:
//   taxpayers.<nsrsbh>.periods.<skssqq>.ybnsrQc   opening data of the period (the YbnsrQcData JSON),
//                                                 handed back Base64-encoded in ResultContent
//   taxpayers.<nsrsbh>.ybnsr.sales[]              sales invoices {id, kprq, SpecialVatSales, SpecialVatTax,
//                                                 OtherVatSales, OtherVatTax, ItemName, Quantity, ...}
//   taxpayers.<nsrsbh>.ybnsr.incomes[]            purchase invoices {id, rzrq, SpecialVatSales, SpecialVatTax, ...}
//   taxpayers.<nsrsbh>.ybnsr.other_fee            other deduction figures {Isdiff, Isdeduction, SksbFee, FixedAssets}
//   taxpayers.<nsrsbh>.ybnsr.bank                 filing bank account {ThirdBankNo, BankName, BankTypeCode, BankTypeName}
// Invoices are chosen by date (kprq / rzrq) within skssqq..skssqz; dates compare as yyyyMMdd.
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Stubs.TaxService
{
    internal static class VatRoutes
    {
        [Route("GetApply")]
        static StubReply GetApply(StubRequest r)
        {
            JObject body = r.Json();
            JToken p = body["paramjson"];
            JObject param = p != null && p.Type == JTokenType.String ? JObject.Parse((string)p) : p as JObject ?? new JObject();
            JObject t = FilingRoutes.Taxpayer(r, (string)param["nsrsbh"]);
            switch ((string)body["code"])
            {
                case "yinqi_ybnsr_qcsj_result": return OpeningData(t, param);
                case "CW_XX_SaleInvoice": return SaleInvoices(t, param);
                case "CW_XX_Invoice": return IncomeInvoices(t, param);
                case "GetBankInfoCorrespondingYbnsrSb": return BankInfo(r, t, param);
                default: return new StubReply { Status = 404, Body = "{\"Status\":0,\"RetMsg\":\"未知的业务代码\"}" };
            }
        }

        static string Day(string date)
        {
            return (date ?? "").Replace("-", "");
        }

        static StubReply OpeningData(JObject t, JObject param)
        {
            string skssqq = Day((string)param["skssqq"]);
            var period = t?["periods"]?.Children<JProperty>().FirstOrDefault(e => Day(e.Name) == skssqq)?.Value;
            JToken qc = period?["ybnsrQc"];
            if (qc == null)
                return new JObject { ["Status"] = 0, ["RetMsg"] = t == null ? "未找到纳税人信息" : "未找到" + skssqq + "的期初数据" };
            string json = qc.ToString(Newtonsoft.Json.Formatting.None);
            return new JObject { ["Status"] = 1, ["RetMsg"] = "", ["ResultContent"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(json)) };
        }

        static JArray InPeriod(JObject t, string list, string dateKey, JObject param)
        {
            string q = Day((string)param["skssqq"]), z = Day((string)param["skssqz"]);
            var rows = (t.SelectToken("ybnsr." + list) as JArray ?? new JArray()).OfType<JObject>()
                .Where(e => string.CompareOrdinal(Day((string)e[dateKey]), q) >= 0 && string.CompareOrdinal(Day((string)e[dateKey]), z) <= 0);
            return new JArray(rows.Select(e => e.DeepClone()));
        }

        static StubReply SaleInvoices(JObject t, JObject param)
        {
            if (t == null) return new JObject { ["Succ"] = false, ["ErrMsg"] = "未找到纳税人信息" };
            return new JObject { ["Succ"] = true, ["ErrMsg"] = "", ["jsonlb"] = InPeriod(t, "sales", "kprq", param) };
        }

        static StubReply IncomeInvoices(JObject t, JObject param)
        {
            if (t == null) return new JObject { ["Succ"] = false, ["ErrMsg"] = "未找到纳税人信息" };
            JArray invoices = InPeriod(t, "incomes", "rzrq", param);
            decimal amount = invoices.Sum(e => (decimal?)e["SpecialVatSales"] ?? 0), tax = invoices.Sum(e => (decimal?)e["SpecialVatTax"] ?? 0);
            return new JObject
            {
                ["Succ"] = true, ["ErrMsg"] = "",
                ["invoices"] = invoices,
                ["other_fee"] = t.SelectToken("ybnsr.other_fee")?.DeepClone(),
                ["InvoiceCount"] = invoices.Count, ["TotalAmount"] = amount, ["TotalTax"] = tax,
                ["DeductionCount"] = invoices.Count.ToString(), ["DeductionTax"] = tax.ToString("0.00"), ["CertifiedInputTax"] = tax.ToString("0.00")
            };
        }

        static StubReply BankInfo(StubRequest r, JObject t, JObject param)
        {
            JObject bank = t?.SelectToken("ybnsr.bank") as JObject;
            if (bank == null) return new JObject { ["PROMPT"] = "未找到纳税人的银行账户" };
            var requests = r.State["bankInfoRequests"] as JArray ?? (JArray)(r.State["bankInfoRequests"] = new JArray());
            requests.Add(new JObject { ["nsrsbh"] = param["nsrsbh"], ["postCount"] = param["postCount"] });
            return (JObject)bank.DeepClone();
        }
    }
}
