namespace Solritix.Api
{
    /// <summary>
    /// Voucher type codes share one prefix and differ only in the digits after it. Callers must
    /// pass the whole code as written.
    /// </summary>
    public class InvoiceVoucherTypeCodes
    {
        /// <summary>
        /// 增值税小规模
        /// </summary>
        public static string VatSmallScaleTaxpayerCode = "BDA0610606";
        /// <summary>
        /// 增值税一般纳税人
        /// </summary>
        public static string VatGeneralTaxpayerCode = "BDA0610611";
        /// <summary>
        /// 月份
        /// </summary>
        public static string YhsMonth = "BDA0610005";
        /// <summary>
        /// 季度
        /// </summary>
        public static string YhsQuarter = "BDA0610006";
        /// <summary>
        /// 企业所得税
        /// </summary>
        public static string EnterpriseIncomeTaxVoucherCode = "BDA0610607";
    }
}
