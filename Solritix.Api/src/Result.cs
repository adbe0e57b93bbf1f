using System.Collections.Generic;
using Newtonsoft.Json;

namespace Solritix.Api
{ 
	/// <summary>
	/// 返回值
	/// </summary>
	public class Result
	{
		/// <summary>
		/// 代码
		/// </summary>
		public string Code { get; set; }
		/// <summary>
		/// 消息
		/// </summary>
		public string Msg { get; set; }
		/// <summary>
		/// 返回对象
		/// </summary>
		public object obj { get; set; }
		/// <summary>
		/// 是否成功
		/// </summary>
		public bool success { get; set; }
		[JsonIgnore]
		public bool Success { get { return success; } set { success = value; } }
		/// <summary>
		/// 状态：1 成功，0 失败（与 success 同值）
		/// </summary>
		[JsonIgnore]
		public int Status { get { return success ? 1 : 0; } set { success = value == 1; } }
		[JsonIgnore]
		public Enu_Flag Flag { get { return success ? Enu_Flag.Success : Enu_Flag.Fail; } set { success = value == Enu_Flag.Success; } }
		[JsonIgnore]
		public string message { get { return Msg; } set { Msg = value; } }
		[JsonIgnore]
		public string Message { get { return Msg; } set { Msg = value; } }
		[JsonIgnore]
		public object data { get { return obj; } set { obj = value; } }
		[JsonIgnore]
		public object Data { get { return obj; } set { obj = value; } }
		[JsonIgnore]
		public object Content { get { return obj; } set { obj = value; } }
		[JsonIgnore]
		public object ResultBody { get { return obj; } set { obj = value; } }
		private readonly Dictionary<string, object> bag = new Dictionary<string, object>();
		/// <summary>
		/// 按键存放附带的对象
		/// </summary>
		public Result Set(string key, object value)
		{
			bag[key] = value;
			return this;
		}
		/// <summary>
		/// 按键取出附带的对象，没有时为默认值
		/// </summary>
		public T Get<T>(string key)
		{
			object value;
			return bag.TryGetValue(key, out value) ? (T)value : default(T);
		}
	}
	/// <summary>
	/// 结果标志
	/// </summary>
	public enum Enu_Flag
	{
		Fail,
		Success
	}
    /// <summary>
    /// 返回值
    /// </summary>
    public class TResult
    {
        /// <summary>
        /// 代码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// 返回对象
        /// </summary>
        public object Obj { get; set; }
    }
    /// <summary>
    /// 返回值
    /// </summary>
    public class RtnObject
    {
        /// <summary>
        /// 代码
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// JSON keys are matched to these properties by name, so declaring msg before code has no
        /// effect on parsing.
        /// </summary>
        public string code { get; set; }
        /// <summary>
		/// 返回对象
		/// </summary>
        public string data { get; set; }
    }
	
    /// <summary>
    /// 代征通用接口对象，不带具体返回内容 - 状态和提示
    /// </summary>
    public class AgentChannelBaseResult
    {
        /// <summary>
        /// 结果状态码，成功1，失败2
        /// </summary>
        public string rtnCode { get; set; }
        /// <summary>
        /// 提示
        /// </summary>
        public string msg { get; set; }
    }
    /// <summary>
    /// 代征通用接口结果
    /// </summary>
    public class AgentChannelResult
    {
        /// <summary>
        /// 结果状态码，成功1，失败2
        /// </summary>
        public string rtnCode { get; set; }
        /// <summary>
        /// 提示
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// 缴款成功时的申报状态
        /// 01申报待上传、02申报待受理、03申报待征收、04征收成功
        /// </summary>
        [JsonProperty("sbzt")]
        public string FilingStatus { get; set; }
        /// <summary>
        /// 缴款成功时的扣款状态
        /// 01扣款待上传、022扣款待回传、03不扣款（该项走申报获得）、030扣款成功、04扣款失败、08税库银查询中
        /// </summary>
        [JsonProperty("kkzt")]
        public string DebitStatus { get; set; }
        /// <summary>
        /// 代征通道申报接口的返回：code 为 "0" 时成功，data 为返回数据，否则 message 为提示
        /// </summary>
        public string code { get; set; }
        public string data { get; set; }
        public string message { get; set; }
        /// <summary>
        /// 代征通道申报接口的请求参数（按加入的顺序）
        /// </summary>
        [JsonIgnore]
        public Dictionary<string, object> RequestParams { get; } = new Dictionary<string, object>();
        /// <summary>
        /// 加入一个文本参数
        /// </summary>
        public void combineKey(string key, string value)
        {
            RequestParams[key] = value;
        }
        /// <summary>
        /// 加入一个保持原类型的参数（数值按数值发送）
        /// </summary>
        public void combineKeyDouble(string key, object value)
        {
            RequestParams[key] = value;
        }
    }
    /// <summary>
    /// 二代社保代征通用接口结果
    /// </summary>
    public class AgentChannelResult2 : AgentChannelResult
    {
        /// <summary>
        /// 扣款方式代码 
        /// 1网银扣款，2银行柜台，3三方协议，4其他
        /// </summary>
        [JsonProperty("kkfs")]
        public string DebitMethod { get; set; }
    }
    /// <summary>
    /// 查询社保更多费种付款结果接口附件结果
    /// </summary>
    public class AgentChannelBatchDebitResult : AgentChannelResult
    {
        /// <summary>
        /// 是否走批扣（综合征收）
        /// A走批扣，B协议扣款，C不走批扣未处理，D不走批扣处理完成
        /// </summary>
        [JsonProperty("sfzgpb")]
        public string BatchDebitFlag { get; set; }
    }
    /// <summary>
    /// 临时缴款通用返回结果，使用字典
    /// </summary>
    public class TempChannelDataResult : AgentChannelBaseResult
    {
        /// <summary>
        /// 根据实际结果返回数据，如有LYCode
        /// </summary>
        public Dictionary<string, string> data { get; set; } 
    }

    /// <summary>
    /// 临时缴款通用返回结果，使用字典
    /// </summary>
    public class TempChannelResult
    {
        /// <summary>
        /// 结果状态码，成功1，失败2
        /// </summary>
        public string rtnCode { get; set; }
        /// <summary>
        /// 根据实际结果返回数据，如有LYCode
        /// </summary>
        public Dictionary<string, string> msg { get; set; } 
    }


}
