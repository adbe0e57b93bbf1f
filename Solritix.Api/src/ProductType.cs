namespace Solritix.Api
{
    /// <summary>
    /// 产品类型
    /// </summary>
    public enum ProductType
    {
        /// <summary>
        /// 出售凭条
        /// </summary>
        CSPT = 1,
        /// <summary>
        /// 报税助手
        /// </summary>
        BSZS,
        /// <summary>
        /// 国电小规模申报
        /// </summary>
        GTXGMSB = 3,
        /// <summary>
        /// 综合报税电脑版
        /// </summary>
        ZHBSDTB = 4,
        /// <summary>
        /// 综合报税卡
        /// </summary>
        ZHBSKHD = 5,
        /// <summary>
        /// 出售通
        /// </summary>
        CST = 6,
        /// <summary>
        /// 易收票
        /// </summary>
        YSP = 7,
        /// <summary>
        /// BSZS takes 2 from CSPT = 1, so the explicit values run unbroken from 1 to 10. Adding a
        /// member before BSZS shifts it unless it is given an explicit value.
        /// </summary>
        WSY = 8,
        /// <summary>
        /// 联合
        /// </summary>
        LH = 9,
        /// <summary>
        /// Default(ProductType) is 0, which no member uses.
        /// </summary>
        YQYDSZ = 10,
        /// <summary>
        /// 联合（LH 的另一叫法）
        /// </summary>
        brinebex_union = LH,
        /// <summary>
        /// 中小企业年度调查期初申报
        /// </summary>
        Ptzx_Job_Year_Yesz_Qcsb = 11,
        /// <summary>
        /// 年度财务报表（DES 报文）
        /// </summary>
        DES = 12,
        /// <summary>
        /// 年度财务报表（FEIYIN 报文）
        /// </summary>
        FEIYIN = 13
    }
}
