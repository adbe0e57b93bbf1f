/*
 * Plain data model for a VAT declaration table, holding a header object, a list of row objects and
 * a flat set of string and integer fields, with no logic of its own. The class does not keep Rows
 * and the flat fields in step with each other, so whatever code fills or serializes it must do
 * that.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    /// <summary>
    /// 增值税表4
    /// </summary>
    public class DeclarationSectionThree
    {
        /// <summary>
        /// 报表首
        /// </summary>
        public TaxReturnHeader sbbhead { get; set; }

        /// <summary>
        /// Each row carries its amounts as strings, so no number format or range is checked here,
        /// and the list stays null until assigned.
        /// </summary>
        public List<DeclarationSectionThreeRow> Rows { get; set; }

        /// <summary>
        /// 附表三的保存字段（平铺）
        /// </summary>
        public string nsrsbh { get; set; }
        public string nsrmc { get; set; }
        /// <summary>
        /// skssqq and skssqz are the only integer fields in the flat set, so they default to 0
        /// rather than null when unset.
        /// </summary>
        public int skssqq { get; set; }
        public int skssqz { get; set; }
        /// <summary>
        /// Fields ending in GridData are plain strings, and this class never parses any grid
        /// content they carry.
        /// </summary>
        public string yshwywfw_kcxmGridData { get; set; }
        public string xtdk_dqzsklj { get; set; }
        public string xtdk_byqzsk { get; set; }
        public string xtdk_dqsjzsklj { get; set; }
        public string xtdk_sqssljzsk { get; set; }
        public string xtdk_sqlxssljzsk { get; set; }
        public string bdcxmkc_dqybdcxmkclj { get; set; }
        public string bdcxmkc_dqyzsklj { get; set; }
        public string bdcxmkc_dqzsklj { get; set; }
        public string bdcxmkc_byqzsk { get; set; }
        public string szhdcsy_xmGridData { get; set; }
        public string dqzsqjxjlj { get; set; }
        public string dqsjzsqjxjlj { get; set; }
        public string byqzskxjlj { get; set; }
        public string sqssqjxjlj { get; set; }
        public string sqlxssljzsk { get; set; }
        public string b_xw_heji { get; set; }

    }

    /// <summary>
    /// One table row, keyed by RowCode, in which every value, amounts included, is a string that
    /// defaults to null.
    /// </summary>
    public class DeclarationSectionThreeRow
    {
        public string RowCode { get; set; }
        public string ItemName { get; set; }
        public string OpeningBalance { get; set; }
        public string ClosingBalance { get; set; }
        public string ExemptSales { get; set; }
        public string CurrentPaidAmount { get; set; }
        public string CurrentDeductedAmount { get; set; }
        public string CurrentOccurredAmount { get; set; }
    }
}
