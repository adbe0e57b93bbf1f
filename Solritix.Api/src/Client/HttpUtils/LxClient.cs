namespace Solritix.Api.Client.HttpUtils
{
    /// <summary>
    /// 数据交换服务（HttpSevice）的业务类型代码
    /// </summary>
    public static class LxClient
    {
        /// <summary>
        /// 年度财务报表期初数据（资产负债表、利润表、现金流量表）
        /// </summary>
        public const string CWBB_NB_YEAR_QC = "CWBB_NB_YEAR_QC";

        /// <summary>
        /// 本期企业会计制度财务报表各行（资产负债表、利润表、现金流量表的行次、项目名称和金额）
        /// </summary>
        public const string CWBB_QYZD_QC = "CWBB_QYZD_QC";
    }
}
