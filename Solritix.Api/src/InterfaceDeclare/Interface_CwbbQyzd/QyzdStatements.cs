/*
 * Moves enterprise accounting system statements between three forms: the service's row data
 * (AgentFinancialReportDto JSON), the page data (CwbbPostData with three cell models) and the
 * declared report. Fetch, Query and Pick get the data and the matching tax item. ToPage fills
 * cells from rows, and ToReport reverses it, writing page amounts back into the saved rows under
 * the same cell names. ToModels and FromModels wrap the three cell models for the page. ToPage and
 * ToReport must build keys the same way, including the +32 equity offset and the two-digit cash
 * flow padding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Solritix.Api.Client.HttpUtils;
using Solritix.Api.Client.HttpUtils.HttpService;

namespace Solritix.Api.InterfaceDeclare.Interface_CwbbQyzd
{
    /// <summary>
    /// 企业会计制度财务报表（财务报表与财务报表零申报共用）：服务给出本期三张表的各行（AgentFinancialReportDto），
    /// 转成页面数据 CwbbPostData；申报时页面数据按各行的行次填回金额（小计、合计由页面模型计算），连同表头成为申报报表。
    /// 资产负债表第 n 行：资产年初数、期末数为 Section3Itemn、Section4Itemn，同行的负债和所有者权益项目为第 n + 32 项；
    /// 利润表：本月数 Section3Itemn，本年累计数 Section4Itemn；现金流量表：金额 Section + 两位行次
    /// </summary>
    internal static class QyzdStatements
    {
        /// <summary>
        /// 本期报表各行（JSON 文本）；服务没有数据时抛出带服务提示的 MsgException
        /// </summary>
        internal static string Fetch(string nsrsbh, string djxh, string skssqq, string skssqz)
        {
            HttpSeviceResult httpData = HttpSevice.DataTransferHttpWebService(LxClient.CWBB_QYZD_QC, nsrsbh, djxh, skssqq, skssqz);
            // Any result other than SUCCESS throws with the service's text as the message; on
            // success, ResultData is taken to be the JSON string.
            if (httpData.ResultType != Client.HttpUtils.HttpService.ResultType.SUCCESS)
            {
                throw new MsgException(Convert.ToString(httpData.ResultData));
            }
            return (string)httpData.ResultData;
        }

        /// <summary>
        /// 财务报表的应缴信息：征收项目名称含“财务报表”的记录
        /// </summary>
        internal static DeclareRecord Pick(List<DeclareRecord> ysxxes)
        {
            // The first match in list order wins; a null item name counts as "".
            DeclareRecord ysxx = ysxxes.FirstOrDefault(s => (s.TaxItemName ?? "").Contains("财务报表"));
            if (null == ysxx)
            {
                throw new MsgException(MessageResource.NO_DEC_LIST);
            }
            return ysxx;
        }

        internal static List<DeclareRecord> Query(string nsrsbh, string djxh)
        {
            // An empty zsxmDm is sent; the list is read from data.zsxmList, and a missing path
            // gives an empty list.
            string szxxJson = HttpManager.getInstance().doDeclareRequest(nsrsbh, djxh, SbHelper.getSzDeclareInfo, new { zsxmDm = "" });
            JToken zsxmList = JObject.Parse(szxxJson).SelectToken("data.zsxmList");
            return zsxmList == null ? new List<DeclareRecord>() : zsxmList.ToObject<List<DeclareRecord>>();
        }

        /// <summary>
        /// 各行的金额填入页面数据；zero 为零申报：所有金额为 0
        /// </summary>
        internal static string ToPage(string qcData, bool zero)
        {
            AgentFinancialReportDto qc = JsonConvert.DeserializeObject<AgentFinancialReportDto>(qcData);
            var page = new CwbbPostData
            {
                ZcfzbData = blank<FormPostData>(zero),
                LrbZdPostData = blank<LrbZdPostData>(zero),
                XjllbData = blank<PostPayload>(zero)
            };
            // In zero mode the rows are not read, so every cell stays 0.00.
            if (!zero)
            {
                foreach (ZcfzbReportRow row in qc.BalanceSheet?.bdxxGrid ?? new List<ZcfzbReportRow>())
                {
                    // Row "6" fills Section3Item6 and Section4Item6 with its start and end values,
                    // and Section3Item38 and Section4Item38 with the equity start and end period
                    // values.
                    page.ZcfzbData["Section3Item" + row.RowCode] = row.StartValue;
                    page.ZcfzbData["Section4Item" + row.RowCode] = row.EndValue;
                    page.ZcfzbData["Section3Item" + equityItem(row.RowCode)] = row.StartPeriodValue;
                    page.ZcfzbData["Section4Item" + equityItem(row.RowCode)] = row.EndPeriodValue;
                }
                foreach (QykjzdcwbblrbRow row in qc.IncomeStatement?.Rows ?? new List<QykjzdcwbblrbRow>())
                {
                    page.LrbZdPostData["Section3Item" + row.RowCode] = row.Amount;
                    page.LrbZdPostData["Section4Item" + row.RowCode] = row.CumulativeAmount;
                }
                foreach (XjllbRow row in qc.CashFlowStatement?.Rows ?? new List<XjllbRow>())
                {
                    // Line numbers are padded to two digits, so row "5" writes Section05 and row
                    // "12" writes Section12.
                    page.XjllbData["Section" + row.RowCode.PadLeft(2, '0')] = row.Amount;
                }
            }
            return JsonConvert.SerializeObject(page);
        }

        /// <summary>
        /// 申报报表：获取数据时保存在本地的各行（local 按纳税人和 yyyyMM 读取），金额取自页面数据，表头为纳税人和所属期
        /// </summary>
        internal static AgentFinancialReportDto ToReport(DeclareToXmlParam param, Func<string, string, string> local, NsrRecrodDto nsrRecord)
        {
            string qcData = local(param.nsrsbh, CommonStrings.sliceFrom(0, (param.skssqq ?? "").Replace("-", ""), 6));
            // Both the saved rows and the page data are required; if either is empty, the
            // declaration stops with a message asking the user to fetch the data first.
            if (string.IsNullOrEmpty(qcData) || string.IsNullOrEmpty(param.declareData))
            {
                throw new MsgException("未获取到财务报表数据，请先获取数据");
            }
            AgentFinancialReportDto report = JsonConvert.DeserializeObject<AgentFinancialReportDto>(qcData);
            CwbbPostData page = JsonConvert.DeserializeObject<CwbbPostData>(param.declareData);
            // A null nsrRecord leaves the ID card number and the taxpayer name null.
            report.sbbhead = new FinancialReportHeader
            {
                TaxpayerIdNumber = param.nsrsbh,
                IdCardNumber = nsrRecord?.zjhm,
                RegistrationNumber = param.djxh,
                TaxpayerName = nsrRecord?.nsrmc,
                TaxPeriodStart = param.skssqq,
                TaxPeriodEnd = param.skssqz
            };
            // The rows come from the saved data, so only rows that existed at fetch time are
            // declared, and each reads the cells ToPage wrote for it.
            foreach (ZcfzbReportRow row in report.BalanceSheet?.bdxxGrid ?? new List<ZcfzbReportRow>())
            {
                row.StartValue = Convert.ToString(page.ZcfzbData["Section3Item" + row.RowCode]);
                row.EndValue = Convert.ToString(page.ZcfzbData["Section4Item" + row.RowCode]);
                row.StartPeriodValue = Convert.ToString(page.ZcfzbData["Section3Item" + equityItem(row.RowCode)]);
                row.EndPeriodValue = Convert.ToString(page.ZcfzbData["Section4Item" + equityItem(row.RowCode)]);
            }
            foreach (QykjzdcwbblrbRow row in report.IncomeStatement?.Rows ?? new List<QykjzdcwbblrbRow>())
            {
                row.Amount = Convert.ToString(page.LrbZdPostData["Section3Item" + row.RowCode]);
                row.CumulativeAmount = Convert.ToString(page.LrbZdPostData["Section4Item" + row.RowCode]);
            }
            foreach (XjllbRow row in report.CashFlowStatement?.Rows ?? new List<XjllbRow>())
            {
                row.Amount = Convert.ToString(page.XjllbData["Section" + row.RowCode.PadLeft(2, '0')]);
            }
            return report;
        }

        internal static List<PageModel> ToModels(string showData)
        {
            CwbbPostData page = JsonConvert.DeserializeObject<CwbbPostData>(showData);
            // The same instance serves as ShowInfo and HideInfo, so an edit through one shows in
            // the other; the order is balance sheet, income statement, cash flow.
            return new List<BaseModel> { page.ZcfzbData, page.LrbZdPostData, page.XjllbData }
                .Select(m => new PageModel { ShowInfo = m, HideInfo = m }).ToList();
        }

        internal static string FromModels(List<BaseModel> models)
        {
            // Models are matched by type, so list order doesn't matter; a missing type leaves that
            // part null.
            return JsonConvert.SerializeObject(new CwbbPostData
            {
                ZcfzbData = models.OfType<FormPostData>().FirstOrDefault(),
                LrbZdPostData = models.OfType<LrbZdPostData>().FirstOrDefault(),
                XjllbData = models.OfType<PostPayload>().FirstOrDefault()
            });
        }

        /// <summary>
        /// 资产负债表同一行右栏的项目序号：行次的数字加 32，如 "6" 为 "38"，"30A" 为 "62A"
        /// </summary>
        private static string equityItem(string rowCode)
        {
            // The code must be digits followed only by non-digits; anything else, such as a
            // leading letter or null, gives "".
            Match m = Regex.Match(rowCode ?? "", @"^(\d+)(\D*)$");
            return m.Success ? (int.Parse(m.Groups[1].Value) + 32) + m.Groups[2].Value : "";
        }

        /// <summary>
        /// 可填写的单元格都为空（零申报为 0.00），页面上没有未填的单元格
        /// </summary>
        private static T blank<T>(bool zero) where T : BaseModel, new()
        {
            var model = new T();
            // Properties without the tag or without a setter keep their defaults.
            foreach (var property in typeof(T).GetProperties())
            {
                if (property.CanWrite && property.IsDefined(typeof(HtmlTagNameAttribute), false))
                {
                    property.SetValue(model, zero ? "0.00" : "", null);
                }
            }
            return model;
        }
    }
}
