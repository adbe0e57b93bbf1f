using Newtonsoft.Json;

namespace Solritix.Api
{
    /// <summary>
    /// 调用申报前端接口发送对象
    /// </summary>
    public class DeclareInfoSend
    {
        //登记序号
        [JsonProperty("djxh")]
        public string RegistrationNo { get; set; }
        //年度
        [JsonProperty("nd")]
        public string Year { get; set; }
        //月份
        [JsonProperty("yf")]
        public string Month { get; set; }
    }
}
