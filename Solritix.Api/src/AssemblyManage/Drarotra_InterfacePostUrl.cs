/*
 * Gathers the names used to talk to the collection gateway: relative interface paths appended to
 * the configured base address, the request name and version for local collection, and a small
 * in-process store that lets one call leave a result for a later call to read. P_Js keeps its
 * values in a single static dictionary for the life of the process. Any thread that reads a key
 * therefore sees whatever the last writer stored under it.
 */
using System.Collections.Generic;

namespace Solritix.Api.AssemblyManage
{
    /// <summary>
    /// 代征网关接口路径，相对于配置 [Setting] DrarotraUrl
    /// </summary>
    public static class Drarotra_InterfacePostUrl
    {
        /// <summary>是否核定征收</summary>
        public const string ChkIsHdzs = "ChkIsHdzs";
        /// <summary>定期定额户情况综合信息查询</summary>
        public const string GetHdzsInfo = "GetHdzsInfo";
        /// <summary>是否首次申报</summary>
        public const string getSfsh = "getSfsh";
        /// <summary>企业登记类别查询</summary>
        public const string QyzxxCx = "QyzxxCx";
        /// <summary>本地采集（按请求名与版本分派）</summary>
        public const string ApiLocalCollection = "ApiLocalCollection";
        /// <summary>减免性质代码查询</summary>
        public const string JmxzDmCx = "JmxzDmCx";
        /// <summary>一户一策查询（按请求中的 meth 分派）</summary>
        public const string Yhyc = "Yhyc";
        /// <summary>小规模纳税人自开发票按货物服务、专普票、征收率汇总</summary>
        public const string XgmFpxxCx = "XgmFpxxCx";
        /// <summary>小规模纳税人代开发票按货物服务、专普票、征收率汇总</summary>
        public const string XgmDkfpxxCx = "XgmDkfpxxCx";
        /// <summary>自开发票按开票月份的金额</summary>
        public const string ZkfpxxCx = "ZkfpxxCx";
        /// <summary>代开发票按开票日期的金额</summary>
        public const string DkfpxxCx = "DkfpxxCx";
        /// <summary>发票查验（票面及明细）</summary>
        public const string Fpcy = "Fpcy";
        /// <summary>所属月份已认证的进项发票</summary>
        public const string YrzfpxxCx = "YrzfpxxCx";
    }

    /// <summary>
    /// 本地采集的请求名
    /// </summary>
    public static class F_Drarotra_InterfaceApi
    {
        /// <summary>保存企业类型与业务类型</summary>
        public const string D_SaveTaxpayerTypeAndBusType = "bscj_api_local_collection.save_taxpayertype_bustype";
    }

    /// <summary>
    /// 本地采集的接口版本
    /// </summary>
    public static class P_BsdtVersion
    {
        /// <summary>
        /// Fixed text, so every request built with this constant reports this same version.
        /// </summary>
        public const string AgentCollectionVersion = "2.19.3";
    }

    /// <summary>
    /// 进程内的动作数据（一次查询的结果留给后续调用读取）
    /// </summary>
    public static class P_Js
    {
        /// <summary>
        /// One dictionary is shared by every caller in the process, and entries are never removed,
        /// so a key keeps its last value until it is overwritten.
        /// </summary>
        private static readonly Dictionary<string, object> actionData = new Dictionary<string, object>();

        public static void SetActionData<T>(string key, T value)
        {
            // Locks the dictionary itself and replaces any existing value for the key, so writing
            // the same key twice keeps only the second value.
            lock (actionData) actionData[key] = value;
        }

        public static T GetActionData<T>(string key)
        {
            // A missing key, a stored null and a value of another type all give default(T); for
            // example, an int stored and then read as string yields null.
            lock (actionData) return actionData.TryGetValue(key, out object value) && value is T t ? t : default(T);
        }
    }
}
