namespace Solritix.Api
{
    /// <summary>
    ///     现金流量表请求数据
    /// </summary>
    [DspIndex(3)]
    public class XjllbPostData : BaseModel
    {
        /// <summary>
        ///     外层流对应本期期初现金及现金等价物余额
        /// </summary>
        public string Slot1Part3 { get; set; }
        /// <summary>
        ///     外层流对应上期期初现金及现金等价物余额
        /// </summary>
        public string Slot1Part4 { get; set; }
        /// <summary>
        ///     外层流对应本期销售商品、提供劳务收到的现金
        /// </summary>
        public string Slot2Part3 { get; set; }
        /// <summary>
        ///     外层流对应上期销售商品、提供劳务收到的现金
        /// </summary>
        public string Slot2Part4 { get; set; }
        /// <summary>
        ///     外层流对应本期经营活动产生的现金流量净额
        /// </summary>
        public string Slot3Part3 { get; set; }
        /// <summary>
        ///     外层流对应上期经营活动产生的现金流量净额
        /// </summary>
        public string Slot3Part4 { get; set; }
        /// <summary>
        ///     外层流对应本期收回投资收到的现金
        /// </summary>
        public string Slot4Part3 { get; set; }
        /// <summary>
        ///     外层流对应上期收回投资收到的现金
        /// </summary>
        public string Slot4Part4 { get; set; }
        /// <summary>
        ///     外层流对应本期投资活动产生的现金流量净额
        /// </summary>
        public string Slot5Part3 { get; set; }
        /// <summary>
        ///     外层流对应上期投资活动产生的现金流量净额
        /// </summary>
        public string Slot5Part4 { get; set; }
        /// <summary>
        ///     外层流对应本期取得借款所收到的现金
        /// </summary>
        public string Slot6Part3 { get; set; }
        /// <summary>
        ///     外层流对应上期取得借款所收到的现金
        /// </summary>
        public string Slot6Part4 { get; set; }
        /// <summary>
        ///     外层流对应本期筹资活动产生的现金流量净额
        /// </summary>
        public string Slot7Part3 { get; set; }
        /// <summary>
        ///     外层流对应上期筹资活动产生的现金流量净额
        /// </summary>
        public string Slot7Part4 { get; set; }
        /// <summary>
        ///     外层流对应本期汇率变动对现金及现金等价物的影响
        /// </summary>
        public string Slot8Part3 { get; set; }
        /// <summary>
        ///     外层流对应上期汇率变动对现金及现金等价物的影响
        /// </summary>
        public string Slot8Part4 { get; set; }
        /// <summary>
        ///     外层流对应本期现金及现金等价物及净增加额
        /// </summary>
        public string Slot9Part3 { get; set; }
        /// <summary>
        ///     外层流对应上期现金及现金等价物及净增加额
        /// </summary>
        public string Slot9Part4 { get; set; }
        /// <summary>
        ///     外层流对应本期期末现金及现金等价物余额
        /// </summary>
        public string Slot10Part3 { get; set; }
        /// <summary>
        ///     外层流对应上期期末现金及现金等价物余额
        /// </summary>
        public string Slot10Part4 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应本期净利润
        /// </summary>
        public string Slot11Part3 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应上期净利润
        /// </summary>
        public string Slot11Part4 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应本期财务费用
        /// </summary>
        public string Slot12Part3 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应上期财务费用
        /// </summary>
        public string Slot12Part4 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应本期固定资产折旧、油气资产折耗、生产性物资折旧
        /// </summary>
        public string Slot13Part3 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应上期固定资产折旧、油气资产折耗、生产性物资折旧
        /// </summary>
        public string Slot13Part4 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应本期无形资产摊销
        /// </summary>
        public string Slot14Part3 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应上期无形资产摊销
        /// </summary>
        public string Slot14Part4 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应本期投资损失（收益以“－”填列）
        /// </summary>
        public string Slot15Part3 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应上期投资损失（收益以“－”填列）
        /// </summary>
        public string Slot15Part4 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应本期递延所得税资产减少（增加以“－”填列）
        /// </summary>
        public string Slot16Part3 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应上期递延所得税资产减少（增加以“－”填列）
        /// </summary>
        public string Slot16Part4 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应本期递延所得税负债增加（减少以“－”填列）
        /// </summary>
        public string Slot17Part3 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应上期递延所得税负债增加（减少以“－”填列）
        /// </summary>
        public string Slot17Part4 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应本期存货的减少（增加以“－”填列）
        /// </summary>
        public string Slot18Part3 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应上期存货的减少（增加以“－”填列）
        /// </summary>
        public string Slot18Part4 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应本期经营性应收项目的减少（增加以“－”填列）
        /// </summary>
        public string Slot19Part3 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应上期经营性应收项目的减少（增加以“－”填列）
        /// </summary>
        public string Slot19Part4 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应本期经营性应付项目的增加（减少以“－”填列）
        /// </summary>
        public string Slot20Part3 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应上期经营性应付项目的增加（减少以“－”填列）
        /// </summary>
        public string Slot20Part4 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应本期经营活动产生的现金流量净额
        /// </summary>
        public string Slot21Part3 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应上期经营活动产生的现金流量净额
        /// </summary>
        public string Slot21Part4 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应本期现金的期末余额
        /// </summary>
        public string Slot22Part3 { get; set; }
        /// <summary>
        ///     现金流量的补充说明对应上期现金的期末余额
        /// </summary>
        public string Slot22Part4 { get; set; }
    }
}
