namespace Solritix.Api.Define_YxBsTop
{
    /// <summary>
    /// 核定征收查询请求：身份信息与密码（是否核定征收），或 jdxx 中的期间（定期定额户信息）
    /// </summary>
    public class AgentHdzsInfoGet
    {
        public string nsrsbh { get; set; }
        /// <summary>统一社会信用代码</summary>
        public string tyshxydm { get; set; }
        /// <summary>身份信息</summary>
        public string sfxx { get; set; }
        /// <summary>密码信息</summary>
        public string mmxx { get; set; }
        /// <summary>AgentHdzsSend 的 JSON 文本</summary>
        public string jdxx { get; set; }
    }
}
