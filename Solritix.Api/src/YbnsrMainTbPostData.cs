/*
 * Page data of the general-taxpayer VAT main sheet, with every amount held as a string.
 * DeclareYbnsrMainTbInterface fills it in two steps: Derive copies columns 11, 12, 14 and 21 from
 * sheets one and two, and Compute works out the remaining columns. DeclareYbnsrFlzlbFive.Apply
 * then reads fjs_jsyj and writes the surcharge total back into fjs_ybtse, so it must run after
 * Compute.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    /// <summary>
    /// 增值税（一般纳税人）主表页面数据：应补（退）税额、附加税费、填表人和日期
    /// </summary>
    public class YbnsrMainTbPostData : BaseModel_YbnsrZzs
    {
        /// <summary>
        /// 一般项目本月数：第 11 栏销项税额、第 12 栏进项税额、第 14 栏进项税额转出、第 17 栏应抵扣税额合计、
        /// 第 18 栏实际抵扣税额、第 19 栏应纳税额、第 20 栏期末留抵税额、第 21 栏简易计税应纳税额、
        /// 第 23 栏应纳税额减征额、第 24 栏应纳税额合计（第 13 栏上期留抵税额为 sqldse，第 34 栏为 ybtse）
        /// </summary>
        [HtmlTagName(ElementTypeEnum.td)]
        public string xxse { get; set; }
        [HtmlTagName(ElementTypeEnum.td)]
        public string jxse { get; set; }
        [HtmlTagName(ElementTypeEnum.td)]
        public string jxsezc { get; set; }
        public string ydksehj { get; set; }
        public string sjdkse { get; set; }
        public string ynse { get; set; }
        public string qmldse { get; set; }
        [HtmlTagName(ElementTypeEnum.td)]
        public string jyjsynse { get; set; }
        public string ynsejze { get; set; }
        public string ynsehj { get; set; }
        /// <summary>
        /// ybtse is set to the same text as ynsehj, so it can be negative when reductions exceed
        /// the tax due.
        /// </summary>
        public string ybtse { get; set; }
        public string fjs_ybtse { get; set; }
        public string fjs_jsyj { get; set; }
        /// <summary>
        /// sqldse is an input taken from the opening data; nothing here computes it from the other
        /// columns.
        /// </summary>
        public string sqldse { get; set; }
        public string fddbr { get; set; }
        public string scjydz { get; set; }
        public string cwfzr { get; set; }
        public string tbr_sj { get; set; }
        public string tbr_xm { get; set; }
        public string tbr_sfzjhm { get; set; }
        public string sbrq1Convert { get; set; }
        public string sbrq2Convert { get; set; }
        public string ssjdrq1Convert { get; set; }
        public string ssjdrq2Convert { get; set; }
        /// <summary>
        /// getData sets this and zjxxmxgridlb to empty objects, so both are present even when there
        /// is nothing to report.
        /// </summary>
        public YbnsrMainTbZtmxbData ztmxbGridData_Main { get; set; }
        public string sbly { get; set; }
        public bool isBbxOrDdxzsb { get; set; }
        public string jmlxdm { get; set; }
        public string jmlxmc { get; set; }
        public List<YbnsrMainTbZjxxRow> zjxxmxgridlb { get; set; }
        public string wjfsrks { get; set; }
        public string z_fhzfpbzzsjsfjsbbbx_zzsfplx { get; set; }
        public string z_fhzfpbzzsjsfjsbbbx_jsfs { get; set; }
    }

    /// <summary>
    /// 主表的纳税人主体减免期间
    /// </summary>
    public class YbnsrMainTbZtmxbData
    {
        public string nsrztjmczqksrq { get; set; }
        public string nsrztjmczqjzrq { get; set; }
    }

    /// <summary>
    /// 主表的增减项目明细一行
    /// </summary>
    public class YbnsrMainTbZjxxRow
    {
        public string zjype_dm { get; set; }
        public string je { get; set; }
    }
}
