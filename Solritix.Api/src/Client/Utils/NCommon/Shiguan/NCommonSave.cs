/*
 * Flattens a year-end financial statement model into uniform rows of report code, row number, item
 * name and two amounts. The balance sheet, income statement and cash-flow statement are emitted in
 * that order, and each row is tagged with the same taxpayer number and registration number.
 */
using System.Collections.Generic;
using Solritix.Api.InterfaceDeclare.Interface_CwbbNb;

namespace Solritix.Api.Client.Utils.NCommon.Shiguan
{
    /// <summary>
    /// 通用报表报文（FEIYIN）的一行：报表、行次、项目名称和两栏金额
    /// </summary>
    public class NCommonItem
    {
        public string nsrsbh { get; set; }
        public string djxh { get; set; }
        public string bbmc { get; set; }
        public string hc { get; set; }
        public string xmmc { get; set; }
        public string je1 { get; set; }
        public string je2 { get; set; }
    }

    /// <summary>
    /// 年度财务报表转成通用报表报文的行
    /// </summary>
    public static class NCommonSaveExtensions
    {
        /// <summary>
        /// 三张表逐行展开：资产负债表左右两栏各一行（期末、年初），利润表和现金流量表一行（本年累计、上年）
        /// </summary>
        public static List<NCommonItem> NCommonSave(this CwbbNbSaveData model, string nsrsbh, NsrRecrodDto nsrRecord)
        {
            // nsrRecord is read once for every row, so a null record fails only when some table
            // actually has rows.
            var items = new List<NCommonItem>();
            // A missing table or row list contributes nothing rather than failing.
            foreach (var row in model.BalanceSheet?.GridRows ?? new List<BalanceSheetGridRow>())
            {
                // Each balance-sheet row yields two items with the same hc, the asset side first
                // and then the equity side, so the two can be told apart only by xmmc and order.
                items.Add(new NCommonItem { nsrsbh = nsrsbh, djxh = nsrRecord.djxh, bbmc = "zcfzb", hc = row.RowSequence, xmmc = row.AssetItemName, je1 = row.AssetClosingBalance, je2 = row.AssetOpeningBalance });
                // The equity side takes its opening amount from ncyeQy. A row with no equity item
                // still produces an item, with whatever name the row holds.
                items.Add(new NCommonItem { nsrsbh = nsrsbh, djxh = nsrRecord.djxh, bbmc = "zcfzb", hc = row.RowSequence, xmmc = row.EquityItemName, je1 = row.EquityClosingBalance, je2 = row.ncyeQy });
            }
            foreach (var row in model.IncomeStatement?.GridRows ?? new List<IncomeStatementGridRow>())
            {
                items.Add(new NCommonItem { nsrsbh = nsrsbh, djxh = nsrRecord.djxh, bbmc = "lrb", hc = row.RowSequence, xmmc = row.ItemName, je1 = row.CurrentYearAccumulated, je2 = row.PriorYearAmount });
            }
            foreach (var row in model.CashFlowStatement?.GridRows ?? new List<ReportItemGrid>())
            {
                // Cash-flow rows use ItemCode as the row number, where the other two tables use
                // RowSequence.
                items.Add(new NCommonItem { nsrsbh = nsrsbh, djxh = nsrRecord.djxh, bbmc = "xjllb", hc = row.ItemCode, xmmc = row.ItemName, je1 = row.CurrentYearTotal, je2 = row.PriorYearAmount });
            }
            return items;
        }
    }
}
