/*
 * Data shapes for the agent gateway: the per-taxpayer query, a locally collected levy item with
 * its nested detail, and the certificate category enum.
 */
using System.ComponentModel;

namespace Solritix.Api.Interface_SzxxSign.Dto
{
    /// <summary>
    /// 代征网关按纳税人查询的请求
    /// </summary>
    public class AgentDataGet
    {
        /// <summary>
        /// The taxpayer is identified by djxh and nsrsbh, both plain strings sent as given.
        /// </summary>
        public string djxh { get; set; }
        public string nsrsbh { get; set; }
    }

    /// <summary>
    /// 征收品种（本地采集）
    /// </summary>
    public class bscj_gjgx_Zspz
    {
        /// <summary>应征类型</summary>
        public string yzlx { get; set; }
        /// <summary>应征凭证种类</summary>
        public string yinzhizl { get; set; }
        /// <summary>确认方式</summary>
        public string qrfs { get; set; }
        /// <summary>状态</summary>
        public string zt { get; set; }
        /// <summary>
        /// skssqq and skssqz stay strings, so any date format in the data passes through unparsed.
        /// </summary>
        public string skssqq { get; set; }
        public string skssqz { get; set; }
        /// <summary>应征明细</summary>
        public Yzmx yzmx { get; set; }
        /// <summary>是否确认期间</summary>
        public string ifqrqj { get; set; }
    }

    /// <summary>
    /// 应征明细
    /// </summary>
    public class Yzmx
    {
        /// <summary>征收项目</summary>
        public string zsxm { get; set; }
        /// <summary>发生金额</summary>
        public string fsjeszm { get; set; }
    }

    /// <summary>
    /// 征收凭证类别
    /// </summary>
    public enum EnumZcspzlb
    {
        /// <summary>企业预期有效承诺书</summary>
        [Description("GZYXGS")]
        GZYXGS
    }
}
