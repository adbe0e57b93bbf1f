/*
 * Describes one row of a tax relief schedule as independent text cells, each a private field
 * behind a plain property, with null defaults and no parsing or checks.
 */
namespace Solritix.Api
{
    public class TaxReliefRow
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
        private string _taxCategory;

        /// <summary>
        /// 优惠事项
        /// </summary>
        public string TaxCategory
        {
            get { return this._taxCategory; }
            set { this._taxCategory = value; }
        }
        /// <summary>
        /// The ratio is kept as text with no range check, so a value above 100 or a blank string is
        /// stored as given.
        /// </summary>
        private string _mainBusinessRevenue;

        /// <summary>
        /// 占主营业务收入比例(%)
        /// </summary>
        public string MainBusinessRevenue
        {
            get { return this._mainBusinessRevenue; }
            set { this._mainBusinessRevenue = value; }
        }
        private string _reliefAmount;

        /// <summary>
        /// 本年发生额
        /// </summary>
        public string ReliefAmount
        {
            get { return this._reliefAmount; }
            set { this._reliefAmount = value; }
        }
        /// <summary>
        /// Stored separately from ReliefAmount, so setting the type does not recompute the amount,
        /// and both must be set together to stay consistent.
        /// </summary>
        private string _reliefType;

        /// <summary>
        /// 本年金额计算类型
        /// </summary>
        public string ReliefType
        {
            get { return this._reliefType; }
            set { this._reliefType = value; }
        }
        private string _reliefNatureCode;

        /// <summary>
        /// 税收减免性质代码
        /// </summary>
        public string ReliefNatureCode
        {
            get { return this._reliefNatureCode; }
            set { this._reliefNatureCode = value; }
        }

        private string _reliefKeyword;

        /// <summary>
        /// Free text with no comment or rule, unrelated in code to ReliefNatureCode.
        /// </summary>
        public string ReliefKeyword
        {
            get { return this._reliefKeyword; }
            set { this._reliefKeyword = value; }
        }
    }

}
