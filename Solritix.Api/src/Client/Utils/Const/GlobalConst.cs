namespace Solritix.Api.Client.Utils.Const
{
    /// <summary>
    /// 公共常量
    /// </summary>
    public static class GlobalConst
    {
        /// <summary>
        /// 资产负债表中没有对应负债和所有者权益项目的行，右栏项目名称填此占位
        /// </summary>
        public const string ANnullItem = "--";
    }

    /// <summary>
    /// 申报清册编码
    /// </summary>
    public static class DeclareTypeCode
    {
        /// <summary>
        /// 财务报表（年报）
        /// </summary>
        public const string ZTXZCWBB_NB = "ZTXZCWBB_NB";

        /// <summary>
        /// 财务报表（企业会计制度，月报、季报）
        /// </summary>
        public const string ZTXZCWBB = "ZTXZCWBB";
    }

    /// <summary>
    /// 应征凭证种类代码
    /// </summary>
    public static class YzpzzlDm
    {
        /// <summary>
        /// 财务报表（年报）
        /// </summary>
        public const string 财务报表_年报 = "CWBB_NB";

        /// <summary>
        /// 财务报表（企业会计制度，月报、季报）
        /// </summary>
        public const string 财务报表 = "CWBB";
    }
}
