namespace Solritix.Api
{
    /// <summary>
    /// 企业性质
    /// </summary>
    public enum CompanyNature
    {
        /// <summary>
        /// 小规模企业
        /// </summary>
        XGM,
        /// <summary>
        /// 一般纳税人企业
        /// </summary>
        YBNSR,
    }
}
