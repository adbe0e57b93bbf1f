/*
 * Maps one msxm XML row the same way as the jsxm row: a code stored through DmForXml, which turns
 * "-1" into "0", plus six value columns. msxzdm is a static lookup from code keys to text.
 * ToString(int) consults it to decide whether a code is shown as it is. The three label constants
 * are also shown as they are. MsdmHj also marks the total row, which the declaration form leaves
 * out of its code count.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Solritix.Api
{
    [XmlRoot(ElementName = "msxm")]
    public class MsxmModel
    {
        public const string MsdmHj = "合计", MsdmCKMS = "出口免税", MsdmKJFW = "其中：跨境服务";

        private string _msxz_dm;

        [XmlIgnore]
        public string msxz_dm
        {
            get => _msxz_dm;
            set => _msxz_dm = value;
        }

        public const string MsdmMszc = "0001045308 | SXA031901259|小规模纳税人3%征收率销售额免征增值税|《财政部 税务总局关于对增值税小规模纳税人免征增值税的公告》 财政部 税务总局公告2022年第15号";
        /// <summary>
        /// This is a static field, so every instance shares the same lookup, and it stays open to
        /// changes at runtime. Two of its keys map to the same value.
        /// </summary>
        public static Dictionary<string, string> msxzdm = new Dictionary<string, string> {
    { "0000782210","SXA031901954|10%加计抵减政策（按照10%计提的允许抵减的当期服务免征增值税）限自2023年1月1日至2023年12月31日期间"},
    { "0000782280","SXA031903937|免征增值税（农产品批发、零售）|财政部 税务总局关于明确生活性服务业增值税加计抵减政策的公告|财政部 税务总局关于明确生活性服务业增值税加计抵减政策的公告|财政部 税务总局公告2023年第11号"},
    { "0000782300","SXA031903949|免征增值税（批发、零售农产品）|财政部 税务总局关于明确生活性服务业增值税加计抵减政策的公告|财政部 税务总局关于明确生活性服务业增值税加计抵减政策的公告|财政部 税务总局公告2023年第11号"},
    { "0000782390","SXA031903856|免征增值税（农产品批发、零售）|《财政部 税务总局关于支持居民换购住房有关个人所得税政策的公告》 财政部 税务总局公告2024年第7号文第七条"},
    { "0000782420","SXA031903867|免征增值税（批发、零售农产品）|《财政部 税务总局关于支持居民换购住房有关个人所得税政策的公告》 财政部 税务总局公告2024年第7号文第七条"},
    { "0000810200","SXA031901686|小规模纳税人（自然人）取得销售不动产含出租不动产免征增值税|《财政部 税务总局关于式点小规模纳税人免征增值税政策的通知》 财税〔2023〕19号文"},
    { "0000810210","SXA031901496|小规模纳税人（自然人）销售货物、加工修理修配劳务以及销售应税服务、无形资产|《财政部 税务总局关于式点小规模纳税人免征增值税政策的通知》 财税〔2023〕19号文"},
    { "0000832180","SXA031902013|销售自产农产品"},
    { "0000832240","SXA031902024|销售非自产农产品|《财政部 国家税务总局关于农产品增值税进项税额核定扣除试点实施办法》 财税〔2012〕38号"},
    { "0001045308","SXA031901259|小规模纳税人3%征收率销售额免征增值税|《财政部 税务总局关于对增值税小规模纳税人免征增值税的公告》 财政部 税务总局公告2022年第15号" },
    { "0000832290","SXA031901741|取得的免税销售额（适用3%征收率的）"},
    { "0000832310","SXA031901752|取得的免税销售额（适用5%征收率的）"},
    { "0000832331","SXA031901708"},
    { "0000832332","SXA031901708"},
    { "0000832350","SXA031902547|境内的单位和个人对外提供编辑、录制、发行服务免征增值税的情形"},
};

        public string msxz_lc { get; set; }
        public string msxz_c2 { get; set; }
        public string msxz_c3 { get; set; }
        public string msxz_c4 { get; set; }
        public string msxz_c5 { get; set; }
        public string msxz_c6 { get; set; }

        [XmlElement(ElementName = "msxz_dm")]
        public string DmForXml
        {
            // The getter returns the stored code as it is, so only values arriving through the
            // setter, such as those read from XML, are remapped.
            get => msxz_dm;
            set
            {
                if (value == "-1")
                {
                    msxz_dm = "0";
                }
                else
                {
                    msxz_dm = value;
                }
            }
        }

        /// <summary>
        /// 转成界面显示值
        /// </summary>
        /// <param name="xh"></param>
        /// <returns></returns>
        public string ToString(int xh)
        {
            // A code accepted by msxzdm.ContainsSubObjectString, or equal to one of the three
            // label constants, is shown unchanged. Any other code gets xh, padded to ten digits,
            // in front of it: xh 12 and code Y give "0000000012 | Y".
            return new[] {
                (msxzdm.ContainsSubObjectString(msxz_dm) || msxz_dm== MsdmHj || msxz_dm== MsdmCKMS || msxz_dm== MsdmKJFW)? msxz_dm: $"{string.Format("{0:0000000000}",xh)} | {msxz_dm}",
                msxz_lc,
                msxz_c2,
                msxz_c3,
                msxz_c4,
                msxz_c5,
                msxz_c6 }.ToJoinString();
        }

        /// <summary>
        /// 是否为空行
        /// </summary>
        /// <returns></returns>
        public bool IsEmptyRow()
        {
            // Uses the same empty test as JsxmModel.IsEmptyRow: every column is blank or equals
            // "0.00".
            return new[] { msxz_dm, msxz_lc, msxz_c2, msxz_c3, msxz_c4, msxz_c5, msxz_c6 }.All(p => p.IsEmptyString() || p == "0.00");
        }
    }
}
