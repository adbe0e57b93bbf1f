/*
 * Maps one jsxm XML row, made of a code and six value columns. The code is read and written
 * through DmForXml, so a "-1" read from XML is stored as "0". ToString(int) joins the row into a
 * display string, and IsEmptyRow tells whether the row carries any data.
 */
using System.Linq;
using System.Xml.Serialization;

namespace Solritix.Api
{
    [XmlRoot(ElementName = "jsxm")]
    public class JsxmModel
    {
        public const string JsdmHj = "合计";

        private string _jsxz_dm;

        /// <summary>
        /// Kept out of XML so that the element is handled only through DmForXml, which applies the
        /// "-1" mapping.
        /// </summary>
        [XmlIgnore]
        public string jsxz_dm
        {
            get => _jsxz_dm;
            set => _jsxz_dm = value;
        }

        public const string Jsdm0001129914 = "0001129914 | SXA031900185|购置增值税税控系统专用设备抵减增值税|《财政部 国家税务总局关于增值税税控系统专用设备和技术维护费用抵减增值税税额有关政策的通知》 财税〔2012〕15号";

        public const string Jsdm0001129924 = "0001129924 | SXA031900512|已使用固定资产减征增值税|《财政部 国家税务总局关于简并增值税征收率政策的通知》 财税〔2014〕57号第一条";

        /// <summary>
        /// Holds the same three values that ToString(int) treats as known codes and shows
        /// unchanged.
        /// </summary>
        public static string[] Jsdms = new string[] { Jsdm0001129914, Jsdm0001129924, JsdmHj };

        [XmlElement(ElementName = "jsxz_dm")]
        public string DmForXml
        {
            get => jsxz_dm;
            set
            {
                // Only the setter remaps the value. The getter returns the stored code unchanged,
                // so "-1" comes back as "0" after a round trip.
                if (value == "-1")
                {
                    jsxz_dm = "0";
                }
                else
                {
                    jsxz_dm = value;
                }
            }
        }

        public string jsxz_lc { get; set; }
        public string jsxz_c2 { get; set; }
        public string jsxz_c3 { get; set; }
        public string jsxz_c4 { get; set; }
        public string jsxz_c5 { get; set; }

        public string jsxz_c6 { get; set; }

        /// <summary>
        /// 转成界面显示值
        /// </summary>
        /// <param name="xh"></param>
        /// <returns></returns>
        public string ToString(int xh)
        {
            // Known codes are shown as they are. Any other code gets xh, zero-padded to ten
            // digits, in front of it: xh 3 and code X give "0000000003 | X".
            return new[] {
                (jsxz_dm== Jsdm0001129914 || jsxz_dm== Jsdm0001129924 || jsxz_dm== JsdmHj)? jsxz_dm: $"{string.Format("{0:0000000000}",xh)} | {jsxz_dm}",
                jsxz_lc,
                jsxz_c2,
                jsxz_c3,
                jsxz_c4,
                jsxz_c5,
                jsxz_c6 }.ToJoinString();
        }

        /// <summary>
        /// 是否为空行
        /// </summary>
        /// <returns></returns>
        public bool IsEmptyRow()
        {
            // A row counts as empty when every column, the code included, is blank by
            // IsEmptyString or equals "0.00".
            return new[] { jsxz_dm, jsxz_lc, jsxz_c2, jsxz_c3, jsxz_c4, jsxz_c5, jsxz_c6 }.All(p => p.IsEmptyString() || p == "0.00");
        }
    }
}
