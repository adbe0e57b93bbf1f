/*
 * Holds one page's display figures as plain data with no logic. XgmZzsPageShowDto pairs a
 * PageShowDataMain with a PageShowDataDetail, and each exposes decimal amounts split into service
 * (Ser) and goods variants. Nothing here computes, validates or links the values, so any unset
 * amount reads as 0.
 */
namespace Solritix.Api
{
    public class XgmZzsPageShowDto
    {
        /// <summary>
        /// Both parts are references that stay null until assigned, so readers must check them
        /// before use.
        /// </summary>
        public PageShowDataMain pageShowDataMain { get; set; }
        public PageShowDataDetail pageShowDataDetail { get; set; }

    }
    public class PageShowDataMain
    {
        public CusType CusType { get; set; }
        public string BusinessType { get; set; }
        public decimal HdSaleAmount { get; set; }

        //主表
        public decimal GenInvoiceSer { get; set; }
        /// <summary>
        /// The main amounts come in six Ser/Goods pairs, one pair for each label from GenInvoice to
        /// PrepayZzs.
        /// </summary>
        public decimal DkSpeInvoiceSer { get; set; }
        public decimal ZkSpeInvoiceSer { get; set; }
        public decimal ReductionTaxSer { get; set; }
        public decimal NoInvoiceSer { get; set; }
        public decimal PrepayZzsSer { get; set; }
        public decimal GenInvoiceGoods { get; set; }
        public decimal DkSpeInvoiceGoods { get; set; }
        public decimal ZkSpeInvoiceGoods { get; set; }
        public decimal ReductionTaxGoods { get; set; }
        public decimal NoInvoiceGoods { get; set; }
        public decimal PrepayZzsGoods { get; set; }
        /// <summary>
        /// 增值税
        /// </summary>
        public decimal VatPayable { get; set; }
        /// <summary>
        /// 附加税
        /// </summary>
        public decimal SurchargePayable { get; set; }
        /// <summary>
        /// 附加税计税依据
        /// </summary>
        public decimal SurchargeBase { get; set; }
    }
    public class PageShowDataDetail
    {
        //服务
        public decimal GenInvoiceSer3 { get; set; }
        /// <summary>
        /// The 3-suffixed and 1-suffixed groups repeat the same three invoice labels for services
        /// and goods.
        /// </summary>
        public decimal DkSpeInvoiceSer3 { get; set; }
        public decimal ZkSpeInvoiceSer3 { get; set; }

        //货物
        public decimal GenInvoiceGoods3 { get; set; }
        public decimal DkSpeInvoiceGoods3 { get; set; }
        public decimal ZkSpeInvoiceGoods3 { get; set; }

        
        //中特
        public decimal GenInvoiceSer1 { get; set; }
        public decimal DkSpeInvoiceSer1 { get; set; }
        public decimal ZkSpeInvoiceSer1 { get; set; }

        public decimal GenInvoiceGoods1 { get; set; }
        public decimal DkSpeInvoiceGoods1 { get; set; }
        public decimal ZkSpeInvoiceGoods1 { get; set; }
        /// <summary>
        /// Here, unlike in the main class, goods come before services, so match these by name, not
        /// by order.
        /// </summary>
        public decimal DutyFreeSer { get; set; }
        public decimal DutyFreeGoods { get; set; }
        public decimal NoInvoiceGoods { get; set; }
        public decimal NoInvoiceSer { get; set; }
        public decimal PrepayCityTax { get; set; }
        public decimal PrepayEducationTax { get; set; }
        public decimal PrepayLocalEducationTax { get; set; }
        /// <summary>
        /// Each rate lines up with the prepay amount of the same levy above. No range or scale is
        /// enforced, so whether a rate is a fraction or a percent is up to the caller.
        /// </summary>
        public decimal CityLevyRates { get; set; }
        public decimal EducationTaxLevyRates { get; set; }
        public decimal LocalEducationLevyRates { get; set; }
    }

}
