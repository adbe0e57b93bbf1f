namespace TalleVel.Tool
{
    /// <summary>
    /// 税局应用返回的信封：sf 是否成功，code 状态码（200 成功），response 内容
    /// </summary>
    public class JsonResult<T>
    {
        public bool sf { get; set; }

        public int code { get; set; }

        public T response { get; set; }
    }
}
