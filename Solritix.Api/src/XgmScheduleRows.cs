using System.Collections.Generic;

namespace Solritix.Api
{
    /**
	 * 小规模纳税人*减免税表明细表减税项目主表明细
	 */
    public class ReductionItemRow
    {
        /**
         * 二维表行向主键序列
         */
        public string EntryNo { get; set; }
        /**
         * 行名称
         */
        public string Title { get; set; }
        /**
         * 税务事项代码
         */
        public string TaxItemCode { get; set; }
        /**
         * 期初余额
         */
        public string OpeningBalance { get; set; }
        /**
         * 本期发生额
         */
        public string CurrentAmount { get; set; }
        /**
         * 本期应抵减税额
         */
        public string CurrentPayableTax { get; set; }
        /**
         * 本期实际抵减税额
         */
        public string CurrentPaidTax { get; set; }
        /**
         * 期末余额
         */
        public string ClosingBalance { get; set; }
    }

    /// <summary>
    /// 小规模纳税人 减免税表.2 免税项目明细表
    /// </summary>
    public class ExemptionItemRow
    {
        /**
         * 二维表行向主键序列
         */
        public string EntryNo { get; set; }
        /**
         * 行名称
         */
        public string Title { get; set; }
        /**
         * 税务事项代码
         */
        public string TaxItemCode { get; set; }
        /**
         * 免征增值税项目销售额
         */
        public string TaxableSalesAmount { get; set; }
        /**
         * 本期实际扣除金额
         */
        public string CurrentDeductionAmount { get; set; }
        /**
         * 扣除后免税销售额
         */
        public string DeductibleAmount { get; set; }
        /**
         * 免税销售额对应的进项税额
         */
        public string DeductibleSalesAmount { get; set; }
        /**
         * 免税额
         */
        public string Amount { get; set; }
        /**
         * 税率
         */
        public string TaxRate { get; set; }
    }

    /// <summary>
    /// 增值税小规模纳税人附加税申报
    /// </summary>
    public class SurchargeReturn
    {

        /// <summary>
        /// 附加税信息明细
        /// </summary>
        public List<SurchargeRow> SurchargeRows { get; set; }

        /// <summary>
        /// 附加税信息表单
        /// </summary>
        public SurchargeForm SurchargeInfo { get; set; }
    }

    /// <summary>
    /// One tax line of the surcharge return, kept in SurchargeReturn.SurchargeRows next to the
    /// SurchargeForm header. Every amount, rate, ratio and validity date here is a string, so
    /// this class parses nothing and checks no number or range. Whoever reads the values must
    /// handle empty, null or non-numeric text and agree on the format with the tax service. The
    /// class has no constructor and no initializers, so every property starts as null, and
    /// SurchargeRows on the document also stays null until a caller assigns a list. EntryNo is the
    /// row key of the two-dimensional table, as on the two relief schedule rows, but nothing here
    /// enforces that it is unique or in order. The Merged* properties sit beside ReliefTypeCode and
    /// ReliefAmount as separate fields, and no code here ties one group to the other.
    /// </summary>
    public class SurchargeRow
    {
        /// <summary>
        /// 二维表行向主键序列
        /// </summary>
        public string EntryNo { get; set; }

        /// <summary>
        /// 税源编号
        /// </summary>
        public string ItemNo { get; set; }

        /// <summary>
        /// 认定凭证UUID
        /// </summary>
        public string VoucherUuid { get; set; }

        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string TaxProjectCode { get; set; }

        /// <summary>
        /// 征收品目代码
        /// </summary>
        public string GoodsCode { get; set; }

        /// <summary>
        /// 计税依据
        /// </summary>
        public string TaxBasis { get; set; }

        /// <summary>
        /// 适用税率
        /// </summary>
        public string Rate { get; set; }

        /// <summary>
        /// 应纳税额
        /// </summary>
        public string PayableTax { get; set; }

        /// <summary>
        /// 税收减免性质代码
        /// </summary>
        public string ReliefTypeCode { get; set; }

        /// <summary>
        /// 减免税额
        /// </summary>
        public string ReliefAmount { get; set; }

        /// <summary>
        /// 已缴税额（预缴税额）
        /// </summary>
        public string PriorTaxAmount { get; set; }

        /// <summary>
        /// 应补（退）税额
        /// </summary>
        public string GeneralTaxAmount { get; set; }

        /// <summary>
        /// 认定有效期起
        /// </summary>
        public string ValidFrom { get; set; }

        /// <summary>
        /// 认定有效期止
        /// </summary>
        public string ValidTo { get; set; }

        /// <summary>
        /// 普惠减免性质代码
        /// </summary>
        public string MergedReliefCode { get; set; }

        /// <summary>
        /// 普惠减征比例
        /// </summary>
        public string MergedReliefRatio { get; set; }

        /// <summary>
        /// 普惠减免税额
        /// </summary>
        public string MergedReliefAmount { get; set; }

        /// <summary>
        /// 普惠减免税务事项代码
        /// </summary>
        public string MergedTaxItemCode { get; set; }

        /// <summary>
        /// 税务事项代码
        /// </summary>
        public string TaxItemCode { get; set; }

        /// <summary>
        /// 增值税限额减免金额
        /// </summary>
        public string TaxReliefAmount { get; set; }
    }

    /// <summary>
    /// 附加税信息表单
    /// </summary>
    public class SurchargeForm
    {
        /// <summary>
        /// 所属期起
        /// </summary>
        public string TaxPeriodStart { get; set; }

        /// <summary>
        /// 所属期止
        /// </summary>
        public string TaxPeriodEnd { get; set; }

        /// <summary>
        /// 计税依据修改性质
        /// </summary>
        public string BasisAdjustmentCode { get; set; }

        /// <summary>
        /// 计税依据修改原因
        /// </summary>
        public string BasisAdjustmentReason { get; set; }
    }

}
