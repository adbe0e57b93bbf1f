/*
 * Models a table as a grid wrapping a list of rows. Each row splits original value and deduction
 * amounts between buildings and machinery or other assets, then carries subtotal columns for
 * current-period and accumulated figures. All cells are strings with null defaults and plain get
 * and set, so the classes compute nothing themselves. Whoever fills a row has to keep the
 * subtotals in line with the building and machinery columns, because setting one property never
 * updates another.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    public class IncomeTaxFormTwoPriorGrid
    {
        private List<IncomeTaxFormTwoPriorRow> _rows;
        /// <summary>
        /// Returns the exact list that was stored, and null until one is set, so callers that fill
        /// it in place change the grid's contents directly.
        /// </summary>
        public List<IncomeTaxFormTwoPriorRow> Rows
        {
            get { return this._rows; }
            set { this._rows = value; }
        }
    }

    /// <summary>
    /// Row of text cells: each asset class has an original value, a current deduction and an
    /// accumulated deduction, and the subtotal fields pair each current-period column with an
    /// accumulated one.
    /// </summary>
    public class IncomeTaxFormTwoPriorRow
    {
        private string _serialNumber;

        /// <summary>
        /// 申报表行次
        /// </summary>
        public string SerialNumber
        {
            get { return this._serialNumber; }
            set { this._serialNumber = value; }
        }



        private string _itemName;

        /// <summary>
        /// Label text for the row, with no comment or rule attached, and not tied to SerialNumber
        /// in code.
        /// </summary>
        public string ItemName
        {
            get { return this._itemName; }
            set { this._itemName = value; }
        }



        private string _buildingOriginalValue;

        /// <summary>
        /// 房屋建筑物原值
        /// </summary>
        public string BuildingOriginalValue
        {
            get { return this._buildingOriginalValue; }
            set { this._buildingOriginalValue = value; }
        }



        private string _buildingCurrentDeduction;

        /// <summary>
        /// 房屋建筑物本期折旧(或摊销)额
        /// </summary>
        public string BuildingCurrentDeduction
        {
            get { return this._buildingCurrentDeduction; }
            set { this._buildingCurrentDeduction = value; }
        }



        private string _buildingAccumulatedDeduction;

        /// <summary>
        /// 房屋建筑物累计折旧(或摊销)额
        /// </summary>
        public string BuildingAccumulatedDeduction
        {
            get { return this._buildingAccumulatedDeduction; }
            set { this._buildingAccumulatedDeduction = value; }
        }



        private string _machineryOriginalValue;

        /// <summary>
        /// 机器设备或其他固定资产原值
        /// </summary>
        public string MachineryOriginalValue
        {
            get { return this._machineryOriginalValue; }
            set { this._machineryOriginalValue = value; }
        }



        private string _machineryCurrentDeduction;

        /// <summary>
        /// 机器设备或其他固定资产本期折旧(或摊销)额
        /// </summary>
        public string MachineryCurrentDeduction
        {
            get { return this._machineryCurrentDeduction; }
            set { this._machineryCurrentDeduction = value; }
        }



        private string _machineryAccumulatedDeduction;

        /// <summary>
        /// 机器设备或其他固定资产累计折旧(或摊销)
        /// </summary>
        public string MachineryAccumulatedDeduction
        {
            get { return this._machineryAccumulatedDeduction; }
            set { this._machineryAccumulatedDeduction = value; }
        }



        /// <summary>
        /// Nothing derives this from BuildingOriginalValue and MachineryOriginalValue: setting
        /// those to "300" and "200" leaves it null until "500" is assigned separately.
        /// </summary>
        private string _subtotalOriginalValue;

        /// <summary>
        /// 合计原值
        /// </summary>
        public string SubtotalOriginalValue
        {
            get { return this._subtotalOriginalValue; }
            set { this._subtotalOriginalValue = value; }
        }



        private string _subtotalDepreciationCurrent;

        /// <summary>
        /// 合计可加计扣除本期折旧额
        /// </summary>
        public string SubtotalDepreciationCurrent
        {
            get { return this._subtotalDepreciationCurrent; }
            set { this._subtotalDepreciationCurrent = value; }
        }



        private string _subtotalTaxDeductionCurrent;

        /// <summary>
        /// Holds this current-period subtotal as given, and the row does not compare it with
        /// SubtotalDepreciationCurrent or any other column.
        /// </summary>
        public string SubtotalTaxDeductionCurrent
        {
            get { return this._subtotalTaxDeductionCurrent; }
            set { this._subtotalTaxDeductionCurrent = value; }
        }



        private string _subtotalCurrentDeduction;

        /// <summary>
        /// 合计放宽折旧年限折旧(或摊销)本期金额
        /// </summary>
        public string SubtotalCurrentDeduction
        {
            get { return this._subtotalCurrentDeduction; }
            set { this._subtotalCurrentDeduction = value; }
        }



        /// <summary>
        /// The current and accumulated columns are separate fields, so updating a current figure
        /// leaves its accumulated counterpart, such as SubtotalAccumulatedAdjustment, untouched.
        /// </summary>
        private string _subtotalCurrentAdjustment;

        /// <summary>
        /// 合计纳税调整额本期金额
        /// </summary>
        public string SubtotalCurrentAdjustment
        {
            get { return this._subtotalCurrentAdjustment; }
            set { this._subtotalCurrentAdjustment = value; }
        }



        private string _subtotalCurrentPreferentialAmount;

        /// <summary>
        /// 合计减税折旧优惠统计额本期金额
        /// </summary>
        public string SubtotalCurrentPreferentialAmount
        {
            get { return this._subtotalCurrentPreferentialAmount; }
            set { this._subtotalCurrentPreferentialAmount = value; }
        }



        private string _subtotalAccumulatedDepreciation;

        /// <summary>
        /// 合计可加计扣除累计折旧额
        /// </summary>
        public string SubtotalAccumulatedDepreciation
        {
            get { return this._subtotalAccumulatedDepreciation; }
            set { this._subtotalAccumulatedDepreciation = value; }
        }



        private string _subtotalAccumulatedTaxDeduction;

        /// <summary>
        /// Accumulated partner of SubtotalTaxDeductionCurrent, with no comment of its own, stored
        /// as text and never recalculated here.
        /// </summary>
        public string SubtotalAccumulatedTaxDeduction
        {
            get { return this._subtotalAccumulatedTaxDeduction; }
            set { this._subtotalAccumulatedTaxDeduction = value; }
        }



        private string _subtotalAccumulatedCurrentDeduction;

        /// <summary>
        /// 合计放宽折旧年限折旧(或摊销)累计金额
        /// </summary>
        public string SubtotalAccumulatedCurrentDeduction
        {
            get { return this._subtotalAccumulatedCurrentDeduction; }
            set { this._subtotalAccumulatedCurrentDeduction = value; }
        }



        private string _subtotalAccumulatedAdjustment;

        /// <summary>
        /// 合计纳税调整额累计金额
        /// </summary>
        public string SubtotalAccumulatedAdjustment
        {
            get { return this._subtotalAccumulatedAdjustment; }
            set { this._subtotalAccumulatedAdjustment = value; }
        }



        /// <summary>
        /// Last accumulated subtotal in the row. Like the others it is null unless set, so readers
        /// must handle a missing value.
        /// </summary>
        private string _subtotalAccumulatedPreferentialAmount;

        /// <summary>
        /// 合计减税折旧优惠统计额累计金额
        /// </summary>
        public string SubtotalAccumulatedPreferentialAmount
        {
            get { return this._subtotalAccumulatedPreferentialAmount; }
            set { this._subtotalAccumulatedPreferentialAmount = value; }
        }
    }

}
