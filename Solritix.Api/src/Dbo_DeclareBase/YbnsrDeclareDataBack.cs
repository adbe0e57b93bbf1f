/*
 * Holds one general-taxpayer VAT declaration: the main table, five schedules, the reduction table,
 * a six-tax-two-fee part and two totals. convertModelToJson fills qc_jmmxb and qmc_jmmxb from the
 * reduction table's second and sixth columns.
 */
using Solritix.Api;

namespace SolritixUnion.Dbo_DeclareBase.Dto
{
    /// <summary>
    /// 一般纳税人增值税获取数据的结果：主表与附表一至五、减免税表，以及抵减的期初、期末金额；
    /// 获取数据时保存到本地，申报时再读回
    /// </summary>
    public class YbnsrDeclareDataBack
    {
        public AttMateriaOnePostData attMateria_one { get; set; }
        public AttMateriaTwoPostData attMateria_two { get; set; }
        public AttMateriaThreePostData attMateria_three { get; set; }
        public AttMateriaFourPostData attMateria_four { get; set; }
        public AttMateriaFivePostData attMateria_five { get; set; }
        public YbnsrMainTbPostData declareFrom { get; set; }
        public YbnsrDeduceOrFreePostData deduceOrFree { get; set; }
        public CheckSixTaxTwoFeeXw six_tax_two { get; set; }
        public string qc_jmmxb { get; set; }
        public string qmc_jmmxb { get; set; }
    }
}
