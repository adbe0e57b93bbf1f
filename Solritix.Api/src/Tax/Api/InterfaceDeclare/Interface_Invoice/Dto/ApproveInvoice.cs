using System.Collections.Generic;

namespace Tax.Api.InterfaceDeclare.Interface_Invoice.Dto
{
    /// <summary>
    /// 发票查验(转开票人)下游发票填开业务接口出参类
    /// </summary>
    public class ApproveInvoiceBack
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
        /// The JSON key must be exactly yrzfpxxGrid, because Newtonsoft binds by property name and
        /// there is no attribute here. It stays null when the reply leaves the key out, so callers
        /// must check it before reading the list.
        /// </summary>
        public yrzfpxxGrid yrzfpxxGrid { get; set; }
    }

    /// <summary>
    /// 发票查验(转开票人)Grid
    /// </summary>
    public class yrzfpxxGrid
    {
        /// <summary>
        /// This list is null if the key is missing and empty for an empty array. Both cases mean
        /// there are no rows.
        /// </summary>
        public List<yrzfpxxGridlb> yrzfpxxGridlb { get; set; }
    }

    /// <summary>
    /// 发票查验(转开票人)信息
    /// </summary>
    public class yrzfpxxGridlb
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
        /// 开票日期
        /// </summary>
        public string kprq { get; set; }
        /// <summary>
        /// 销方识别号
        /// </summary>
        public string xfsbh { get; set; }
        /// <summary>
        /// 销方名称
        /// </summary>
        public string xfmc { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public string je { get; set; }
        /// <summary>
        /// 税额
        /// </summary>
        public string se { get; set; }
        /// <summary>
        /// This value is kept as a raw string like the amounts and date, so no format is checked
        /// during deserialization.
        /// </summary>
        public string fprzsj { get; set; }
        /// <summary>
        /// 发票种类
        /// </summary>
        public string fplx_desc { get; set; }
    }
}
