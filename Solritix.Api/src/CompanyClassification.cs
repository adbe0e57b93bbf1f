namespace Solritix.Api
{
    /// <summary>
    /// 企业划分类别
    /// </summary>
    public enum CompanyClassification
    {
        /// <summary>
        /// 小型制造企业
        /// </summary>
        ManufactureSmallCompany = 0,
        /// <summary>
        /// 中型制造企业
        /// </summary>
        ManufactureMiddleCompany = 1,
        /// <summary>
        /// 其它
        /// </summary>
        OtherCompany = 2,
    }
}
