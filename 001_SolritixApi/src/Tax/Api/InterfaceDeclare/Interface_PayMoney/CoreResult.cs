namespace Solritix.Core.Model
{
    /// <summary>
    /// 欠款查询各步骤的结果
    /// </summary>
    public class Result
    {
        public bool Success { get; set; }
        public int Code { get; set; }
        public string Msg { get; set; }
        public object Data { get; set; }
    }
}
