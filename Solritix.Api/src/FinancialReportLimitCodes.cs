namespace Solritix.Api
{
    /// <summary>
    /// 财务报表会计制度代码
    /// </summary>
    public class FinancialReportLimitCodes
    {
        /// <summary>
        /// 企业会计准则
        /// </summary>
        public static string EnterpriseAccountingStandardsCode = "36";
        /// <summary>
        /// 小企业会计准则
        /// </summary>
        public static string SmallEnterpriseAccountingStandardsCode = "39";
        /// <summary>
        /// 企业会计制度
        /// </summary>
        public static string EnterpriseAccountingSystemCode = "32";
    }
}
