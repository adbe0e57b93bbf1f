/*
 * Converts annual financial statements in two directions. The three Get methods copy service
 * period-start rows into page sheets, so row i becomes line i + 1. For declaring, each Analysis
 * method goes through analysis. That method reads the period-start data saved locally for the
 * taxpayer and month, rebuilds line-to-name rules from it, and reads amounts back from the page
 * cells. It then hands the sheet to getZcfzb, getLrb or getXjllb and also keeps the rules in
 * xhZcfzb, xhLrb or xhXjllb.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Solritix.Api.Client.HttpUtils.HttpService;
using Solritix.Api.Client.Utils;
using Solritix.Api.Client.Utils.Const;
using Solritix.Api.Dal.Model.Dto;
using Solritix.Api.InterfaceDeclare.Interface_CwbbPost.Model;

namespace Solritix.Api.InterfaceDeclare.Interface_CwbbNb
{
    /// <summary>
    /// 年度财务报表的三张表：期初数据（ReturnSections）转成页面模型，页面数据（单元格）按映射规则转成申报报表
    /// </summary>
    public abstract partial class CwbbNbDeclareInterface
    {
        #region 期初数据 → 页面模型

        private static ReturnSections sections(HttpSeviceResult httpData)
        {
            // Convert.ToString gives "" for a null ResultData, and an empty string deserializes to
            // null, so missing data yields an empty ReturnSections instead of throwing.
            return JsonConvert.DeserializeObject<ReturnSections>(Convert.ToString(httpData.ResultData) ?? "") ?? new ReturnSections();
        }

        /// <summary>
        /// 资产负债表：资产期末/年初余额，负债和所有者权益项目及其期末/年初余额
        /// </summary>
        internal static ZcfzbSheet GetCwbbZcfz(HttpSeviceResult httpData)
        {
            // A missing section, grid or row list gives an empty grid; assigning gridData also
            // rebuilds the sheet's cell model.
            var rows = sections(httpData).BalanceSheet?.Grid?.Rows ?? new List<BalanceSheetRow>();
            return new ZcfzbSheet
            {
                gridData = rows.Select(r => new CwbbRow
                {
                    nodeName = r.AssetItemName,
                    qmye = r.AssetEndingBalance,
                    ncye = r.AssetOpeningBalance,
                    fourItem = r.LiabilityItemName,
                    s4qmye = r.LiabilityEndingBalance,
                    s4ncye = r.ncyeQy
                }).ToList()
            };
        }

        /// <summary>
        /// 利润表：本年累计金额、上年金额
        /// </summary>
        internal static LrbSheet GetCwbbLrb(HttpSeviceResult httpData)
        {
            var rows = sections(httpData).IncomeStatement?.Grid?.Rows ?? new List<IncomeStatementRow>();
            return new LrbSheet
            {
                gridData = rows.Select(r => new CwbbRow { nodeName = r.ItemName, bnljje = r.CurrentAmount, snje = r.CumulativeAmount }).ToList()
            };
        }

        /// <summary>
        /// 现金流量表：本年累计金额（Amount）、上年金额（TaxAmount）
        /// </summary>
        internal static XjllbSheet GetCwbbXjllb(HttpSeviceResult httpData)
        {
            var rows = sections(httpData).CashFlow?.Grid?.Rows ?? new List<CashFlowRow>();
            return new XjllbSheet
            {
                gridData = rows.Select(r => new CwbbRow { nodeName = r.ItemName, bnljje = r.Amount, snje = r.TaxAmount }).ToList()
            };
        }

        #endregion

        #region 页面数据 → 申报报表

        /// <summary>
        /// 右栏项目代码是否为负债和所有者权益项目
        /// </summary>
        internal static bool IsEntryQyxm(int qyxm)
        {
            // Returns true only when qyxm equals the value of a declared CwbbQyxm member.
            return Enum.IsDefined(typeof(CwbbQyxm), qyxm);
        }

        private bool AssetsAnalysis(CwbbNbParam param, out BalanceSheetReport zcfzbForm)
        {
            // analysis chooses the sheet kind from param.Type, not from which method was called;
            // if Type names another statement, the cast gives null, the out value is null and the
            // result is false.
            var sheet = analysis(param) as ZcfzbSheet;
            zcfzbForm = sheet == null ? null : getZcfzb(new CwbbNbPostData { zcfzb = sheet }, param.Nsrsbh, param.NsrRecord, param.Skssqq, param.Skssqz);
            return sheet != null;
        }

        private bool ProfitAnalysis(CwbbNbParam param, out IncomeStatementReport lrbForm)
        {
            var sheet = analysis(param) as LrbSheet;
            lrbForm = sheet == null ? null : getLrb(new CwbbNbPostData { lrb = sheet }, param.Nsrsbh, param.NsrRecord, param.Skssqq, param.Skssqz);
            return sheet != null;
        }

        private bool CashFlowAnalysis(CwbbNbParam param, out CashFlowStatementReport xjllbForm)
        {
            var sheet = analysis(param) as XjllbSheet;
            xjllbForm = sheet == null ? null : getXjllb(new CwbbNbPostData { xjllb = sheet }, param.Nsrsbh, param.NsrRecord, param.Skssqq, param.Skssqz);
            return sheet != null;
        }

        /// <summary>
        /// 按映射规则（行次 → 项目名称，来自本地保存的期初数据）从单元格取回 param.Type 那张表的各行；
        /// 没有期初数据时在 DataBox.ErrorMsg 留下提示并返回 null
        /// </summary>
        private CwbbSheet analysis(CwbbNbParam param)
        {
            // Removes the dashes from the period start and keeps the first six characters, so
            // yyyy-MM-dd becomes yyyyMM; this is used with Nsrsbh to fetch the saved data.
            string declareMonth = CommonStrings.sliceFrom(0, (param.Skssqq ?? "").Replace("-", ""), 6);
            string initData = getInitDataFromLocal(param.Nsrsbh, declareMonth);
            // The saved data is a JSON list and only its first entry is used; no saved text or an
            // empty list leaves qc null, which gives no rules.
            CwbbNbPostData qc = string.IsNullOrEmpty(initData) ? null : JsonConvert.DeserializeObject<List<CwbbNbPostData>>(initData).FirstOrDefault();
            CwbbSheet sheet;
            Dictionary<int, CorNode> rules;
            switch (param.Type)
            {
                case ParamType.Assets:
                    sheet = new ZcfzbSheet();
                    rules = xhZcfzb = mappingRules(qc?.zcfzb);
                    break;
                case ParamType.Profit:
                    sheet = new LrbSheet();
                    rules = xhLrb = mappingRules(qc?.lrb);
                    break;
                // Every Type other than Assets and Profit is treated as the cash flow statement.
                default:
                    sheet = new XjllbSheet();
                    rules = xhXjllb = mappingRules(qc?.xjllb);
                    break;
            }
            // This check must stay before the loop, because Max on an empty key set throws.
            if (rules.Count == 0)
            {
                DataBox.ErrorMsg = "未获取到年度财务报表期初数据：" + param.Nsrsbh;
                return null;
            }
            var rows = new List<CwbbRow>();
            // mappingRules numbers rows 1..n with no gaps, so every xh is found and Max equals the
            // row count; names come from the saved data and amounts from cell index xh - 1.
            for (int xh = 1; xh <= rules.Keys.Max(); xh++)
            {
                CorNode node;
                rules.TryGetValue(xh, out node);
                var row = new CwbbRow { nodeName = node.MC, fourItem = node.MC2 };
                sheet.fromCells(param.Data, xh - 1, row);
                rows.Add(row);
            }
            sheet.gridData = rows;
            return sheet;
        }

        private static Dictionary<int, CorNode> mappingRules(CwbbSheet sheet)
        {
            var rules = new Dictionary<int, CorNode>();
            var rows = sheet?.gridData ?? new List<CwbbRow>();
            for (int i = 0; i < rows.Count; i++)
            {
                // Blank rows still take a number so line numbers stay aligned with the grid: rows
                // A, blank, B give 1→A, 2→blank, 3→B. A null sheet gives no rules.
                rules[i + 1] = new CorNode((i + 1).ToString(), rows[i].nodeName, rows[i].fourItem);
            }
            return rules;
        }

        #endregion
    }
}
