// Stand-in for the data-exchange service of the annual financial statements (the library's HttpSevice
// posts JSON to defaultServiceUrl + "cwbb/<code>"). The opening figures of a period are seeded under
// taxpayers.<nsrsbh>.periods.<skssqq>.cwbbQc as rows of the three statements in the service's own keys:
//   zcfzb[] {RowNumber, AssetItemName, AssetEndingBalance, AssetOpeningBalance, LiabilityItemName,
//            LiabilityEndingBalance, ncyeQy}
//   lrb[]   {RowNumber, ItemName, CurrentAmount, CumulativeAmount}
//   xjllb[] {ItemCode, ItemName, Amount, TaxAmount}
// CWBB_NB_YEAR_QC answers them as the three statements with their headers; ListQcData answers them as
// the list of page data the client keeps ([{zcfzb:{gridData}, lrb:{gridData}, xjllb:{gridData}}], [] when
// the period has no opening figures).
// The monthly/quarterly statements (企业会计制度) are seeded under ...periods.<skssqq>.cwbbQyzd as the
// rows of the three statements in the client's DTO keys (bdxxGrid[] {RowCode, ItemName, StartValue,
// EndValue, PeriodName, StartPeriodValue, EndPeriodValue}, lrb[] {RowCode, Category, Amount,
// CumulativeAmount}, xjllb[] {RowCode, Category, Amount}); CWBB_QYZD_QC answers them as one report.
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Stubs.TaxService
{
    internal static class CwbbRoutes
    {
        /// <summary>The seeded opening figures of the period the body names, or null.</summary>
        static JObject Opening(StubRequest r, out JObject taxpayer, string key = "cwbbQc")
        {
            JObject body = r.Json();
            taxpayer = FilingRoutes.Taxpayer(r, (string)body["nsrsbh"]);
            string djxh = (string)body["djxh"], skssqq = (string)body["skssqq"];
            if (taxpayer == null || string.IsNullOrEmpty(skssqq) || (djxh != null && djxh != (string)taxpayer["djxh"])) return null;
            JObject period = FilingRoutes.Period(taxpayer, skssqq);
            return period == null || (string)period["skssqz"] != (string)body["skssqz"] ? null : period[key] as JObject;
        }

        static JArray Rows(JObject qc, string sheet)
        {
            return qc[sheet] as JArray ?? new JArray();
        }

        [Route("cwbb/CWBB_NB_YEAR_QC")]
        static StubReply YearOpening(StubRequest r)
        {
            JObject t, qc = Opening(r, out t);
            if (qc == null) return new JObject { ["rtnCode"] = "2", ["msg"] = "未找到该所属期的年度财务报表期初数据" };
            JObject body = r.Json();
            JObject Header(string dateKey) => new JObject
            {
                ["TaxpayerId"] = body["nsrsbh"], ["TaxpayerName"] = t["nsrmc"], [dateKey] = "",
                ["TaxPeriodStart"] = body["skssqq"], ["TaxPeriodEnd"] = body["skssqz"]
            };
            return new JObject
            {
                ["rtnCode"] = "1", ["msg"] = "",
                ["data"] = new JObject
                {
                    ["BalanceSheet"] = new JObject { ["nsrxxForm1"] = Header("FilingDate"), ["Grid"] = new JObject { ["Rows"] = Rows(qc, "zcfzb") } },
                    ["IncomeStatement"] = new JObject { ["nsrxxForm4"] = Header("FilingDate"), ["Grid"] = new JObject { ["Rows"] = Rows(qc, "lrb") } },
                    ["CashFlow"] = new JObject { ["nsrxxForm5"] = Header("DeclarationDate"), ["Grid"] = new JObject { ["Rows"] = Rows(qc, "xjllb") } }
                }
            };
        }

        [Route("cwbb/CWBB_QYZD_QC")]
        static StubReply QyzdRows(StubRequest r)
        {
            JObject t, qc = Opening(r, out t, "cwbbQyzd");
            if (qc == null) return new JObject { ["rtnCode"] = "2", ["msg"] = "未找到该所属期的财务报表数据" };
            return new JObject
            {
                ["rtnCode"] = "1", ["msg"] = "",
                ["data"] = new JObject
                {
                    ["BalanceSheet"] = new JObject { ["bdxxGrid"] = Rows(qc, "bdxxGrid") },
                    ["IncomeStatement"] = new JObject { ["Rows"] = Rows(qc, "lrb") },
                    ["CashFlowStatement"] = new JObject { ["Rows"] = Rows(qc, "xjllb") }
                }
            };
        }

        [Route("cwbb/ListQcData")]
        static StubReply ListQcData(StubRequest r)
        {
            JObject t, qc = Opening(r, out t);
            if (qc == null) return new JArray();
            JObject Sheet(string sheet, System.Func<JObject, JObject> row) =>
                new JObject { ["gridData"] = new JArray(Rows(qc, sheet).OfType<JObject>().Select(row)) };
            return new JArray(new JObject
            {
                ["zcfzb"] = Sheet("zcfzb", x => new JObject
                {
                    ["nodeName"] = x["AssetItemName"], ["qmye"] = x["AssetEndingBalance"], ["ncye"] = x["AssetOpeningBalance"],
                    ["fourItem"] = x["LiabilityItemName"], ["s4qmye"] = x["LiabilityEndingBalance"], ["s4ncye"] = x["ncyeQy"]
                }),
                ["lrb"] = Sheet("lrb", x => new JObject { ["nodeName"] = x["ItemName"], ["bnljje"] = x["CurrentAmount"], ["snje"] = x["CumulativeAmount"] }),
                ["xjllb"] = Sheet("xjllb", x => new JObject { ["nodeName"] = x["ItemName"], ["bnljje"] = x["Amount"], ["snje"] = x["TaxAmount"] })
            });
        }
    }
}
