/*
 * Declares data-only classes for tax declaration, query and report screens; every member is an
 * auto-property with no logic, so values pass through unchanged between whatever fills and reads
 * them. The amounts, rates and dates in the classes declared here are all held as strings, so
 * parsing, rounding and validation must happen where values are produced or consumed.
 * XgmLookShowDto and HtmlTaxQcReport each bundle several section objects into one container.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    /// <summary>
    /// One row of a balance grid with an opening balance, period amounts and an end balance;
    /// nothing here checks that the end balance agrees with the other figures.
    /// </summary>
    public class TaxInvoiceGrid
    {
        public string RecordId
        {
            get;
            set;
        }
        public string Remark
        {
            get;
            set;
        }
        public string TaxAffairsCode
        {
            get;
            set;
        }
        public string QcBalance
        {
            get;
            set;
        }
        public string PeriodAmount
        {
            get;
            set;
        }
        public string PeriodTaxDue
        {
            get;
            set;
        }
        public string PeriodTaxPaid
        {
            get;
            set;
        }
        public string EndBalance
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One tax-rate item row with an effective window; nothing here checks that TaxRate is numeric
    /// or that EffectiveStart comes before EffectiveEnd.
    /// </summary>
    public class TaxRateItemGrid
    {
        public string ItemUuid
        {
            get;
            set;
        }
        public string ItemCode
        {
            get;
            set;
        }
        public string ItemName
        {
            get;
            set;
        }
        public string GoodsCode
        {
            get;
            set;
        }
        public string GoodsName
        {
            get;
            set;
        }
        public string TaxRate
        {
            get;
            set;
        }
        public string EffectiveStart
        {
            get;
            set;
        }
        public string EffectiveEnd
        {
            get;
            set;
        }
    }
    /// <summary>
    /// 获取税额查询的Dto
    /// </summary>
    public class TaxAmountDto
    {
        /// <summary>
        /// 销售总额
        /// </summary>
        public string SaleTotalAmount { get; set; }
        /// <summary>
        /// 增值税税额
        /// </summary>
        public string ZzsTaxAmount { get; set; }
        /// <summary>
        /// 附加税税额
        /// </summary>
        public string FjsTaxAmount { get; set; }
    }
    /// <summary>
    /// 查看数据的实体
    /// </summary>
    public class XgmLookShowDto
    {
        /// <summary>
        /// Each section is a separate reference that stays null until assigned, so readers must
        /// handle any section left unset.
        /// </summary>
        public MainTbPostMainData MainTbPostData { get; set; }

        public AttMaterialPostMainData AttMaterialOneData { get; set; }

        public AttMaterialTwoModels AttMaterialTwoData { get; set; }
        public DeduceOrFreeTbPostMainData DeduceOrFreeTbPostData { get; set; }
    }

    /// <summary>
    /// 此类用作数据存储类
    /// </summary>
    public class XgmDeclareBaseDto
    {
        public bool IsPrimary
        {
            get;
            set;
        }
        /// <summary>
        /// 是否民生行业
        /// </summary>
        public bool IsMshy
        {
            // The initializer makes every new instance start as true instead of the bool default
            // of false, so callers must clear it explicitly; IsPrimary has no initializer and
            // starts false.
            get;
            set;
        } = true;

        /// <summary>
        /// 民生行业的代码
        /// </summary>
        public string BusinessCode
        {
            get;
            set;
        }
        /// <summary>
        /// 生成企业身份的税务事项代码
        /// </summary>
        public string TaxAffairsCode
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Both list properties start as null rather than empty, so enumerating them before assignment
    /// throws.
    /// </summary>
    public class HtmlTaxQcReport
    {
        /// <summary>
        /// 查账主表
        /// </summary>
        public MainTbQcData QcMainTb { get; set; }
        /// <summary>
        /// 附报资料一
        /// </summary>
        public HtmlAttMaterialQcData QcAttMaterial { get; set; }
        /// <summary>
        /// 附报资料二
        /// </summary>
        public List<HtmlFjsQcSingleData> QcAttMaterialTwo { get; set; }
        
        /// <summary>
        /// 城建财务减免
        /// </summary>
        public List<DeduceOrFreeTbQcSingleData> QcDeduceAndFree { get; set; }
    }
    /// <summary>
    /// 城建财务报表1
    /// </summary>
    public class HtmlAttMaterialQcData : BaseModel  
    {
        public string BalanceInit3 { get; set; }
        public string BalanceInit5 { get; set; }
    }
    /// <summary>
    /// 附加税查账明细
    /// </summary>
    public class HtmlFjsQcSingleData 
    {
        /// <summary>
        /// These columns match TaxRateItemGrid name for name, but the two types share no base
        /// class, so values have to be copied one field at a time.
        /// </summary>
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string GoodsCode { get; set; }
        public string GoodsName { get; set; }
        public string TaxRate { get; set; }
        public string ItemUuid { get; set; }
        public string EffectiveStart { get; set; }
        public string EffectiveEnd { get; set; }
        /// <summary>
        /// TaxPayable is the one field this row has that TaxRateItemGrid lacks.
        /// </summary>
        public string TaxPayable { get; set; }

    }

}
