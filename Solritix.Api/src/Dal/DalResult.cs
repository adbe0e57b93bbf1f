namespace Solritix.Api.Dal
{
    /// <summary>
    /// 本地查询的结果，没有查到时 Data 为 null
    /// </summary>
    public class DalResult<T>
    {
        public T Data { get; set; }
    }
}
