/*
 * Models the reduction (SBXT12) and exemption (SBXT13) rows of a VAT deduct-or-free page and
 * builds its message XML by hand with string formatting. Each row class keeps its nature code in
 * one field, reached through an XML-serialized property and an ignored alias. Each row renders
 * itself as a jsxm or msxm element when given its 1-based position.
 * YbnsrDeduceOrFreePostData.ToString cuts each list to one row per code and drops codes whose only
 * row is empty. It then numbers the remaining rows and wraps them in section elements under a root
 * whose header carries the approval number; both item lists must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Solritix.Api
{
    /// <summary>
    /// 减免税
    /// </summary>
    /// <remarks>
    /// sbb xml：SBXT12
    /// </remarks>
    [XmlRoot(ElementName = "jsxm")]
    public class DeductionItemModel : BaseModel
    {
        /// <summary>
        /// Backing field shared by DmForXml and DeductionNatureCode, so a value set through either
        /// is read by both; only DmForXml appears in XmlSerializer output.
        /// </summary>
        private string _jsxz_dm;

        /// <summary>
        /// 减免性质代码
        /// </summary>
        [XmlElement(ElementName = "jsxz_dm")]
        public string DmForXml
        {
            get { return _jsxz_dm; }
            set { _jsxz_dm = value; }
        }
        /// <summary>
        /// 减免性质代码
        /// </summary>
        [XmlIgnore]
        public string DeductionNatureCode
        {
            get { return _jsxz_dm; }
            set
            {
                _jsxz_dm = value;
            }
        }

        /// <summary>
        /// Written as jsxz_lc only for codes outside DeductionCodes.
        /// </summary>
        public string ItemLineNo { get; set; }

        /// <summary>
        /// Columns two to six are written as c2 to c6 in every case and alone decide IsEmptyRow.
        /// </summary>
        public string ColumnTwo { get; set; }

        public string ColumnThree { get; set; }

        public string ColumnFour { get; set; }

        public string ColumnFive { get; set; }

        public string ColumnSix { get; set; }

        /// <summary>
        /// A row whose code exactly equals one of these three strings, matched by Array.IndexOf, is
        /// rendered with blank code, line and sequence cells; any other code, null included, keeps
        /// them.
        /// </summary>
        public const string TotalItemCode = "合计";
        public const string TaxControlDeviceDeductionCode = "0001129914 | SXA031900185|购置增值税税控系统专用设备抵减增值税|《财政部 国家税务总局关于增值税税控系统专用设备和技术维护费用抵减增值税税额有关政策的通知》 财税〔2012〕15号";
        public const string UsedFixedAssetReductionCode = "0001129924 | SXA031900512|已使用固定资产减征增值税|《财政部 国家税务总局关于简并增值税征收率政策的通知》 财税〔2014〕57号第一条";

        public static string[] DeductionCodes =
        {
            TotalItemCode,
            TaxControlDeviceDeductionCode,
            UsedFixedAssetReductionCode
        };

        /// <summary>
        /// Builds the element with string.Format, inserting values as they stand; xh is the row's
        /// 1-based position supplied by ToSbbXml. Example: an unlisted code X with ItemLineNo 3 and
        /// xh 2 gives jsxz_dm X, jsxz_lc 3 and jsxz_c1 2. For the total code all three are empty
        /// and only c2 to c6 carry data. Null values format as empty text.
        /// </summary>
        public string ToString(int xh)
        {
            string code = DeductionNatureCode;
            int idx = Array.IndexOf(DeductionCodes, code);
            if (idx == -1)
            {
                return string.Format("<jsxm><jsxz_dm>{0}</jsxz_dm><jsxz_lc>{1}</jsxz_lc><jsxz_c1>{2}</jsxz_c1><jsxz_c2>{3}</jsxz_c2><jsxz_c3>{4}</jsxz_c3><jsxz_c4>{5}</jsxz_c4><jsxz_c5>{6}</jsxz_c5><jsxz_c6>{7}</jsxz_c6></jsxm>",
                    DeductionNatureCode,
                    ItemLineNo,
                    xh,
                    ColumnTwo,
                    ColumnThree,
                    ColumnFour,
                    ColumnFive,
                    ColumnSix);
            }
            else
            {
                return string.Format("<jsxm><jsxz_dm>{0}</jsxz_dm><jsxz_lc>{1}</jsxz_lc><jsxz_c1>{2}</jsxz_c1><jsxz_c2>{3}</jsxz_c2><jsxz_c3>{4}</jsxz_c3><jsxz_c4>{5}</jsxz_c4><jsxz_c5>{6}</jsxz_c5><jsxz_c6>{7}</jsxz_c6></jsxm>",
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    ColumnTwo,
                    ColumnThree,
                    ColumnFour,
                    ColumnFive,
                    ColumnSix);
            }
        }

        /// <summary>
        /// 是否空行
        /// </summary>
        /// <returns></returns>
        public bool IsEmptyRow()
        {
            // Only columns two to six count: the code and line number are ignored, and an empty
            // string is not null, so a row of blank strings is not empty.
            return ColumnTwo == null
                    && ColumnThree == null
                    && ColumnFour == null
                    && ColumnFive == null
                    && ColumnSix == null;
        }
    }

    /// <summary>
    /// 免税
    /// </summary>
    /// <remarks>
    /// sbb xml：SBXT13
    /// </remarks>
    [XmlRoot(ElementName = "msxm")]
    public class ExemptionItemModel : BaseModel
    {
        /// <summary>
        /// Backing field shared by DmForXml and ExemptionNatureCode; only DmForXml is serialized by
        /// XmlSerializer.
        /// </summary>
        private string _msxz_dm;

        /// <summary>
        ///  免税性质代码
        /// </summary>
        [XmlElement(ElementName = "msxz_dm")]
        public string DmForXml
        {
            get { return _msxz_dm; }
            set { _msxz_dm = value; }
        }
        /// <summary>
        ///  免税性质代码
        /// </summary>
        [XmlIgnore]
        public string ExemptionNatureCode
        {
            get { return _msxz_dm; }
            set
            {
                _msxz_dm = value;
            }
        }

        public string ItemLineNo { get; set; }

        public string ColumnTwo { get; set; }

        public string ColumnThree { get; set; }

        public string ColumnFour { get; set; }

        public string ColumnFive { get; set; }

        public string ColumnSix { get; set; }

        /// <summary>
        /// A row whose code exactly equals any of these five strings loses its code, line and
        /// sequence cells in ToString(int).
        /// </summary>
        public const string TotalItemCode = "合计";
        public const string ExportExemptionCode = "出口免税";
        public const string CrossBorderServiceCode = "其中：跨境服务";
        public const string OtherExemptionCode = "0001129999 | SXA031999999|其他|其他";
        public const string EpidemicLivingServiceExemptionCode = "0001120604 | SXA031901113|疫情防控期间，提供生活服务取得的收入免征增值税|《财政部 税务总局关于支持新型冠状病毒感染的肺炎疫情防控有关税收政策的公告》 财政部 税务总局公告2020年第8号第五条";

        public static string[] ExemptionCodes =
        {
            TotalItemCode,
            ExportExemptionCode,
            CrossBorderServiceCode,
            OtherExemptionCode,
            EpidemicLivingServiceExemptionCode
        };

        /// <summary>
        /// Same layout and branching as DeductionItemModel.ToString(int) with msxz_ tags; a code
        /// listed in ExemptionCodes yields empty msxz_dm, msxz_lc and msxz_c1.
        /// </summary>
        public string ToString(int xh)
        {
            string code = ExemptionNatureCode;
            int idx = Array.IndexOf(ExemptionCodes, code);
            if (idx == -1)
            {
                return string.Format("<msxm><msxz_dm>{0}</msxz_dm><msxz_lc>{1}</msxz_lc><msxz_c1>{2}</msxz_c1><msxz_c2>{3}</msxz_c2><msxz_c3>{4}</msxz_c3><msxz_c4>{5}</msxz_c4><msxz_c5>{6}</msxz_c5><msxz_c6>{7}</msxz_c6></msxm>",
                    ExemptionNatureCode,
                    ItemLineNo,
                    xh,
                    ColumnTwo,
                    ColumnThree,
                    ColumnFour,
                    ColumnFive,
                    ColumnSix);
            }
            else
            {
                return string.Format("<msxm><msxz_dm>{0}</msxz_dm><msxz_lc>{1}</msxz_lc><msxz_c1>{2}</msxz_c1><msxz_c2>{3}</msxz_c2><msxz_c3>{4}</msxz_c3><msxz_c4>{5}</msxz_c4><msxz_c5>{6}</msxz_c5><msxz_c6>{7}</msxz_c6></msxm>",
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    ColumnTwo,
                    ColumnThree,
                    ColumnFour,
                    ColumnFive,
                    ColumnSix);
            }
        }

        /// <summary>
        /// 是否空行
        /// </summary>
        /// <returns></returns>
        public bool IsEmptyRow()
        {
            // Same rule as the deduction row: a row is empty only when columns two to six are all
            // null.
            return ColumnTwo == null
                    && ColumnThree == null
                    && ColumnFour == null
                    && ColumnFive == null
                    && ColumnSix == null;
        }
    }

    /// <summary>
    /// 减免税页面数据
    /// </summary>
    /// <remarks>
    /// sbb xml：SBXT12和SBXT13
    /// 增值税YBNSRDeduceOrFreePage.
    /// </remarks>
    [DspIndex(5)]
    public class YbnsrDeduceOrFreePostData : BaseModel_YbnsrZzs
    {
        /// <summary>
        /// 减税性质list
        /// </summary>
        /// <remarks>
        /// sbb xml：SBXT12
        /// </remarks>
        public List<DeductionItemModel> DeductionItems { get; set; }

        /// <summary>
        /// 免税性质list
        /// </summary>
        /// <remarks>
        /// sbb xml：SBXT13
        /// </remarks>
        public List<ExemptionItemModel> ExemptionItems { get; set; }

        /// <summary>
        /// 税务机关批准文号，写入报文头
        /// </summary>
        public string ssjdjgpzh { get; set; }

        /// <summary>
        /// 减免税明细表：减税项目
        /// </summary>
        public List<sbYbsrZzsjmssbmxbjmxxqcsxxGridlb> sbsjmssbmxb_grid_lb { get; set; }

        /// <summary>
        /// 减免税明细表：免税项目
        /// </summary>
        public List<FilingRow> sbsjmssbmxb_tzxxmxb_grid_lb { get; set; }

        /// <summary>
        /// 减免税主表
        /// </summary>
        public string jmzb { get; set; }

        /// <summary>
        /// 一个报文段：每行按其序号（从 1 起）写成 tag 元素，外面包上 section 元素
        /// </summary>
        private string ToSbbXml(string section, string tag, IEnumerable<BaseModel> rows)
        {
            // ToString(int) is not a member of BaseModel, so the dynamic call binds at run time to
            // the row's own overload, and a row type lacking it throws a runtime binder exception.
            // i + 1 numbers rows from 1 in list order.
            var items = rows.Select((row, i) => (string)((dynamic)row).ToString(i + 1));
            // An empty list still yields the bare section element, for example <SBXT12></SBXT12>.
            return string.Format("<{0}>{1}</{0}>", section, string.Concat(items));
        }

        public override string ToString()
        {
            // Rows are grouped by code, and only the first row of each group is kept, in order of
            // first appearance. A code is dropped only when it has exactly one row and that row is
            // empty. Example: codes A(empty), B, B(empty) give just the first B. Codes A(empty), A
            // keep the empty A, because its group has two rows. Null codes form their own group.
            var jsxmList = DeductionItems.GroupBy(x => x.DeductionNatureCode).Where(g => !(g.Count() == 1 && g.First().IsEmptyRow())).Select(g => g.First()).ToList();
            var msxmList = ExemptionItems.GroupBy(x => x.ExemptionNatureCode).Where(g => !(g.Count() == 1 && g.First().IsEmptyRow())).Select(g => g.First()).ToList();
            // The fixed head and page names come first, then SBXT12 before SBXT13; a null
            // ssjdjgpzh becomes empty text inside sbb_head.
            return string.Format("<root><sbb_head><ssjdjgpzh>{0}</ssjdjgpzh></sbb_head><booklet_section><bookletnum_logic_name>YBNSRDeduceOrFreePage</bookletnum_logic_name><bookletnum_sjd_name>GeneralTaxpayerDeclarationTable</bookletnum_sjd_name>{1}{2}</booklet_section></root>",
                    ssjdjgpzh,
                    ToSbbXml("SBXT12", "jsxm", (IEnumerable<BaseModel>)jsxmList),
                    ToSbbXml("SBXT13", "msxm", (IEnumerable<BaseModel>)msxmList));
        }

        /// <summary>
        /// Lookup by property name returns null for every name, and assignments are discarded.
        /// </summary>
        public override object this[string propertyName]
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns null, so callers get no dictionary for this page.
        /// </summary>
        public override Dictionary<string, object> ToDictionary()
        {
            return null;
        }
    }
}
