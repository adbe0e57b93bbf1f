/*
 * Plain containers for saved agent data with no logic of their own. AgentSaveData groups a
 * customer type, a MainData block, deduction data, fjsData and a remark. MainData pairs goods and
 * service data. GoodsSaveData holds decimal sale, tax, prepaid, exempt and reduction amounts that
 * callers fill and read.
 */
using Newtonsoft.Json;


namespace Solritix.Api
{
    public class AgentSaveData
    {
        public CusType cusType { get; set; }

        public MainData mainData { get; set; }

        public DeduceOrFreeTbPostData deduceOrFreeTbPostData { get; set; }

        public FjsData fjsData { get; set; }

        public string RemarkText { get; set; }

    }

    /// <summary>
    /// Carries only the goods and service blocks. It is a different type from the
    /// MainTbPostMainData that ToDictionary fills elsewhere.
    /// </summary>
    public class MainData
    {
        public GoodsSaveData GoodsData { get; set; }
        public ServSaveData ServData { get; set; }

    }
    /// <summary>
    /// 主页面centent工作区数据
    /// </summary>
    public class GoodsSaveData
    {

        public decimal GoodsSaleTotalAmount { get; set; }

        public decimal GoodsSaleSpecAmount { get; set; }

        public decimal GoodsSaleCommonAmount { get; set; }

        public decimal GoodsTaxAmount { get; set; }

        public decimal GoodsPrepayTaxAmount { get; set; }

        public decimal GoodsFreeTotalSaleAmount { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal GoodsFreeTotalTaxAmount { get; set; }

        public decimal GoodsOtherFreeTaxAmount { get; set; }

        public decimal GoodsReductionTaxAmount { get; set; }

    }
}
