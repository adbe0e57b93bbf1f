/*
 * Groups four relief-related codes into one value whose get-only properties are set once in the
 * constructor; the class is internal to this assembly.
 */
namespace Solritix.Api
{
    /// <summary>
    /// 减免税种代码
    /// </summary>
    class JmTaxCodeRelation
    {
        /// <summary>
        /// 减征税种代码
        /// </summary>
        public string TaxCategoryCode { get; }
        /// <summary>
        /// 减税种名称
        /// </summary>
        public string TaxItemName { get; }
        /// <summary>
        /// 减免性质代码
        /// </summary>
        public string ReliefTypeCode { get; }
        /// <summary>
        /// 减免性质代码明细
        /// </summary>
        public string ReliefTypeDetailCode { get; }
        /// <summary>
        /// Argument order matters: all four are strings, so swapped arguments still compile.
        /// </summary>
        public JmTaxCodeRelation(string jkcrdm, string zsxm, string jmxzdm, string jmxzdmmx)
        {
            this.TaxCategoryCode = jkcrdm;
            this.TaxItemName = zsxm;
            this.ReliefTypeCode = jmxzdm;
            this.ReliefTypeDetailCode = jmxzdmmx;
        }
    }
}
