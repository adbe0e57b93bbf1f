/*
 * Holds one depreciation table as a list of rows, and each row is a set of text cells. The grid
 * class only carries the list. The rows are plain property bags with no logic, so nothing here
 * checks, converts or totals any value. Every cell is a string that starts as null, and amounts
 * stay text until some caller parses them.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    public class FixedAssetDepreciationGrid
    {
        private List<FixedAssetDepreciationRow> _rows;
        /// <summary>
        /// Get and set hand over the same list object, so rows added or removed through one
        /// reference show up for every holder. Until a list is assigned, this returns null.
        /// </summary>
        public List<FixedAssetDepreciationRow> Rows
        {
            get { return this._rows; }
            set { this._rows = value; }
        }
    }

    /// <summary>
    /// Each property is a straight wrapper over its own private field, with no rule linking one
    /// field to another, so cells can be filled in any order or left empty.
    /// </summary>
    public class FixedAssetDepreciationRow
    {
        private string _itemNumber;

        /// <summary>
        /// 申报表行次
        /// </summary>
        public string ItemNumber
        {
            get { return this._itemNumber; }
            set { this._itemNumber = value; }
        }

        private string _itemKeyword;

        /// <summary>
        /// Free text with no comment, format or link to any other field in the row.
        /// </summary>
        public string ItemKeyword
        {
            get { return this._itemKeyword; }
            set { this._itemKeyword = value; }
        }



        private string _assetCategory;

        /// <summary>
        /// 优惠事项
        /// </summary>
        public string AssetCategory
        {
            get { return this._assetCategory; }
            set { this._assetCategory = value; }
        }


        private string _depreciationNatureCode;

        /// <summary>
        /// 税收减免性质代码
        /// </summary>
        public string DepreciationNatureCode
        {
            get { return this._depreciationNatureCode; }
            set { this._depreciationNatureCode = value; }
        }

        private string _currentYearDepreciationBase;

        /// <summary>
        /// 本年新输入的固定资产价值
        /// </summary>
        public string CurrentYearDepreciationBase
        {
            get { return this._currentYearDepreciationBase; }
            set { this._currentYearDepreciationBase = value; }
        }



        /// <summary>
        /// The cumulative amounts below are stored as text, so a value such as 1200.50 keeps
        /// whatever digits and separators the caller gave, and summing them needs parsing first.
        /// </summary>
        private string _cumulativeDirectDepreciation;

        /// <summary>
        /// 本年累计实际直接折旧额
        /// </summary>
        public string CumulativeDirectDepreciation
        {
            get { return this._cumulativeDirectDepreciation; }
            set { this._cumulativeDirectDepreciation = value; }
        }



        private string _cumulativeAcceleratedDepreciation;

        /// <summary>
        /// 本年累计实际按加速折旧额
        /// </summary>
        public string CumulativeAcceleratedDepreciation
        {
            get { return this._cumulativeAcceleratedDepreciation; }
            set { this._cumulativeAcceleratedDepreciation = value; }
        }



        private string _cumulativeDeductionReduced;

        /// <summary>
        /// 本年累计实际缩短折旧额
        /// </summary>
        public string CumulativeDeductionReduced
        {
            get { return this._cumulativeDeductionReduced; }
            set { this._cumulativeDeductionReduced = value; }
        }



        private string _cumulativeDeductionNonTaxable;

        /// <summary>
        /// 本年累计实际免税折旧额
        /// </summary>
        public string CumulativeDeductionNonTaxable
        {
            get { return this._cumulativeDeductionNonTaxable; }
            set { this._cumulativeDeductionNonTaxable = value; }
        }



        private string _cumulativeDeductionSettled;

        /// <summary>
        /// 本年累计实际减税折旧额
        /// </summary>
        public string CumulativeDeductionSettled
        {
            get { return this._cumulativeDeductionSettled; }
            set { this._cumulativeDeductionSettled = value; }
        }
    }
}
