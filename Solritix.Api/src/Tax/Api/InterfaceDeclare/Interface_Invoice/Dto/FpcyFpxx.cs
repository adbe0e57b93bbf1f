using System.Collections.Generic;

namespace Tax.Api.InterfaceDeclare.Interface_Invoice.Dto
{
    /// <summary>
    /// 发票查验(转开票人)发票详情
    /// </summary>
    public class FpcyFpxxBack
    {
        /// <summary>
        /// 返回编码
        /// </summary>
        public string rtnCode { get; set; }
        /// <summary>
        /// 返回消息
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// The JSON key binds to fpxxGrid, the property name, not to the type name FpcyFpxxGrid.
        /// Renaming the property would silently leave it null.
        /// </summary>
        public FpcyFpxxGrid fpxxGrid { get; set; }
    }

    /// <summary>
    /// 发票查验(转开票人)发票详情Grid
    /// </summary>
    public class FpcyFpxxGrid
    {
        /// <summary>
        /// Each row holds invoice-level fields together with one set of line fields identified by
        /// mxxh. The list is null when the key is absent.
        /// </summary>
        public List<FpcyInvoiceRow> fpxxGridlb { get; set; }
    }

    /// <summary>
    /// 发票查验(转开票人)发票详情
    /// </summary>
    public class FpcyInvoiceRow
    {
        /// <summary>
        /// 发票代码
        /// </summary>
        public string fpdm { get; set; }
        /// <summary>
        /// 发票号码
        /// </summary>
        public string fphm { get; set; }
        /// <summary>
        /// 销方名称
        /// </summary>
        public string xfmc { get; set; }
        /// <summary>
        /// 销方识别号
        /// </summary>
        public string xfsbh { get; set; }
        /// <summary>
        /// 开票日期
        /// </summary>
        public string kprq { get; set; }
        /// <summary>
        /// 购方识别号
        /// </summary>
        public string gfsbh { get; set; }
        /// <summary>
        /// 购方名称
        /// </summary>
        public string gfmc { get; set; }
        /// <summary>
        /// 校验码
        /// </summary>
        public string jym { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public string je { get; set; }
        /// <summary>
        /// 价税合计
        /// </summary>
        public string jshj { get; set; }
        /// <summary>
        /// 税额
        /// </summary>
        public string se { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string bz { get; set; }
        /// <summary>
        /// 发票状态备注
        /// </summary>
        public string fpzt_bz { get; set; }
        /// <summary>
        /// 原发票代码
        /// </summary>
        public string yfpdm { get; set; }
        /// <summary>
        /// 原发票号码
        /// </summary>
        public string yfphm { get; set; }
        /// <summary>
        /// These line amounts are strings, so callers must parse them themselves. Blank or
        /// non-numeric text is not rejected here.
        /// </summary>
        public string fxslv { get; set; }
        public string fxje { get; set; }
        public string fxse { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string spbm { get; set; }
        /// <summary>
        /// These line fields are stored as plain strings with no conversion. Quantity and unit
        /// price need parsing before any arithmetic.
        /// </summary>
        public string fxmc { get; set; }
        public string fxggxh { get; set; }
        public string fxjldw { get; set; }
        public string fxsl { get; set; }
        public string fxdj { get; set; }
        /// <summary>
        /// 明细序号
        /// </summary>
        public string mxxh { get; set; }
    }
}
