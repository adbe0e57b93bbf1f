namespace Solritix.Api
{
    /// <summary>
    /// reportType
    /// </summary>
    public enum reportType
    {
        /// <summary>
        /// Values are implicit from 0, so member order fixes the numbers. SZ_ZZS_YBNSR is 6, not 1.
        /// </summary>
        SZ_ZZS_XGM,//小规模增值税报表
        SZ_QYSDS_A,//企业所得税报表
        SZ_CWBB,//财务报表 小企业会计报表
        SZ_CWBBT,//财务报表 小企业会计报表（T）
        SZ_CWBB_NB,//财务报表 小企业会计报表（内部模板）
        SZ_CWBBQYZD,//财务报表  企业会计准则
        SZ_ZZS_YBNSR,//一般纳税人增值税申报
        SZ_YHS,//印花税
    }
}
