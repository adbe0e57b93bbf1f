namespace Solritix.Core.Model
{
    /// <summary>
    /// 缴款查询的返回值（Code 为整数：200 成功，0 无欠税）
    /// </summary>
    public class Result
    {
        public bool Success { get; set; }
        public int Code { get; set; }
        public string Msg { get; set; }
        public object Data { get; set; }
    }
}
