/*
 * Header fields of a batch invoicing request on top of BaseModel; blue_Invoice_status and
 * blueInvoice_status are separate properties, each bound to its own JSON name.
 */
namespace Solritix.Api
{
    /// <summary>
    /// 批量开票主表（发票抬头）的数据：蓝字发票状态、销方税号和电话、商品变更标志、购方印章
    /// </summary>
    public class MainTbPostMainData : BaseModel
    {
        public string blue_Invoice_status { get; set; }
        public string blueInvoice_status { get; set; }
        public string sales_Tax_Num { get; set; }
        public string sales_Tel { get; set; }
        public int goodsChangeFlag { get; set; }
        public string BuyerSealImage { get; set; }
    }
}
