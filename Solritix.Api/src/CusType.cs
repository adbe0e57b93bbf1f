namespace Solritix.Api
{
    /// <summary>
    /// Explicit values start at 1, so default(CusType) is 0 and matches no named member.
    /// </summary>
    public enum CusType
    {
        /// <summary>
        /// 一般纳税人
        /// </summary>
        Ybnsr = 1,
        /// <summary>
        /// 小规模
        /// </summary>
        Xgm = 2,
        /// <summary>
        /// 个体工商户
        /// </summary>
        Gtgsh = 3,
        /// <summary>
        /// 个人独资企业
        /// </summary>
        Grdzqy = 4,
        /// <summary>
        /// 保存（不报送）
        /// </summary>
        Save = 5,
    }
}
