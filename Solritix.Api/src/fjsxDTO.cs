using Newtonsoft.Json;

namespace Solritix.Api
{
    /// <summary>
    /// 增值税附加税费信息
    /// </summary>
    public class SurchargeGridRow
    {
        /// <summary>
        /// 二维表行序号
        /// </summary>
        public string SecondaryTableSeq { get; set; }
        /// <summary>
        /// 税源编号
        /// </summary>
        public string TaxSourceNumber { get; set; }
        /// <summary>
        /// 认定凭证唯一编码
        /// </summary>
        public string RecognitionVoucherId { get; set; }
        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string LevyItemCode { get; set; }
        /// <summary>
        /// 征收品目代码
        /// </summary>
        public string LevyCategoryCode { get; set; }
        /// <summary>
        /// 计税依据
        /// </summary>
        public string ReductionBasis { get; set; }
        /// <summary>
        /// 税率（%）
        /// </summary>
        public string TaxRateOne { get; set; }
        /// <summary>
        /// 应纳税额（费/基金/附加）
        /// </summary>
        public string TaxPayable { get; set; }
        /// <summary>
        /// 税收优惠性质代码
        /// </summary>
        public string ReliefTypeCode { get; set; }
        /// <summary>
        /// 本期减免税额
        /// </summary>
        public string ReliefAmount { get; set; }
        /// <summary>
        /// 已缴税额
        /// </summary>
        public string PaidTaxOne { get; set; }
        /// <summary>
        /// 应补（退）税（费）额
        /// </summary>
        public string PeriodBalanceTax { get; set; }
        /// <summary>
        /// 认定有效期起
        /// </summary>
        public string RecognitionValidFrom { get; set; }
        /// <summary>
        /// 认定有效期止
        /// </summary>
        public string RecognitionValidTo { get; set; }
        /// <summary>
        /// 税务事项代码
        /// </summary>
        public string TaxMatterCode { get; set; }
        /// <summary>
        /// 产教融合减免性质代码
        /// </summary>
        public string CityTaxReliefCode { get; set; }
        /// <summary>
        /// 本期产教融合型企业抵免金额
        /// </summary>
        public string CurrentCityTaxReliefAmount { get; set; }
        /// <summary>
        /// 增值税小规模纳税人适用减免额
        /// </summary>
        public string VatSmallScaleReliefAmount { get; set; }
        /// <summary>
        /// 增值税留抵退税额
        /// </summary>
        public string VatZeroTax { get; set; }
        /// <summary>
        /// 增值税免抵税额
        /// </summary>
        public string VatExemptOffsetTax { get; set; }
        /// <summary>
        /// 普惠减免性质代码
        /// </summary>
        public string TotalReliefCode { get; set; }
        /// <summary>
        /// 普惠减征比例
        /// </summary>
        public string TotalLevyRatio { get; set; }
        /// <summary>
        /// 普惠减免税额
        /// </summary>
        public string TotalReliefTax { get; set; }
        /// <summary>
        /// 普惠减免税务事项代码
        /// </summary>
        public string TotalReliefMatterCode { get; set; }

    }
    /// <summary>
    /// 增值税附加税费信息
    /// </summary>
    public class SurchargeInfoForm
    {
        /// <summary>
        /// 本期是否适用试点建设培育产教融合型企业抵免政策
        /// </summary>
        public string CurrentPeriodSurchargeRelief { get; set; }
        /// <summary>
        /// 当期新增投资额
        /// </summary>
        public string CurrentNewInvestment { get; set; }
        /// <summary>
        /// 上期留抵抵免金额
        /// </summary>
        public string PriorCreditOffsetAmount { get; set; }
        /// <summary>
        /// 结转下期抵免金额
        /// </summary>
        public string CarryForwardCreditAmount { get; set; }
        /// <summary>
        /// 当期新增留抵退税额
        /// </summary>
        public string CurrentNewCreditTax { get; set; }
        /// <summary>
        ///上期结存留抵退税额
        /// </summary>
        public string PriorInputCreditTax { get; set; }
        /// <summary>
        /// 结转下期留抵退税额
        /// </summary>
        public string CarryForwardCreditTax { get; set; }
        /// <summary>
        /// 本次允许退税起期
        /// </summary>
        public string ApplicationStartDate { get; set; }
        /// <summary>
        /// 本次允许退税止期
        /// </summary>
        public string ApplicationEndDate { get; set; }
        /// <summary>
        /// 计税依据修改性质
        /// </summary>
        public string ReductionBasisChangeType { get; set; }
        /// <summary>
        /// 计税依据修改原因
        /// </summary>
        public string ReductionBasisChangeReason { get; set; }
        /// <summary>
        /// 本期是否适用小微企业增值税政策
        /// </summary>
        public string CurrentPeriodSmallScaleFlag { get; set; }
        /// <summary>
        /// 减征政策适用主体代码
        /// </summary>
        public string LevyPolicyStatusCode { get; set; }
        /// <summary>
        ///适用小微企业政策起始时间
        /// </summary>
        public string SmallScalePolicyStartDate { get; set; }
        /// <summary>
        /// 适用小微企业政策终止时间
        /// </summary>
        public string SmallScalePolicyEndDate { get; set; }
    }
    /// <summary>
    /// 应补（退）附加税费
    /// </summary>
    public class YbnsrTaxAmountDto
    {
        /// <summary>
        /// 上期留抵金额
        /// </summary>
        public string SqldTaxAmount { get; set; }
        /// <summary>
        /// 增值税应补（退）金额
        /// </summary>
        public string ZzsTaxAmount { get; set; }
        /// <summary>
        /// 附加税费应补（退）金额
        /// </summary>
        public string FjsTaxAmount { get; set; }
        /// <summary>
        /// 抵减期初余额合计
        /// </summary>
        public string qc_jmmxb { get; set; }
        /// <summary>
        /// 抵减期末余额合计
        /// </summary>
        public string qmc_jmmxb { get; set; }
    }
}
