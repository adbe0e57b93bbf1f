namespace Solritix.Api.InterfaceDeclare.Dto
{
    /// <summary>
    /// 所属税务机关：代码、名称与接口地址
    /// </summary>
    public class ssswjg
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
    }

    /// <summary>
    /// 接口查询参数行
    /// </summary>
    public class InterfaceParamxxGridlb
    {
        /// <summary>
        /// 税务登记序号
        /// </summary>
        public string swdjxh { get; set; }
    }
}
