namespace Solritix.Api
{
    /// <summary>
    /// A plain data holder of three strings with no base model, attributes or derived values.
    /// </summary>
    public class DeduceOrFreeTbQcSingleData
    {
        /// <summary>
        /// 分支机构名称
        /// </summary>
        public string LineName { get; set; }
        /// <summary>
        /// 行业代码
        /// </summary>
        public string TaxiationCode { get; set; }
        /// <summary>
        /// 本期初始化额
        /// </summary>
        public string BalanceInit { get; set; }
    }
}
