/*
 * Holds the cash-flow statement's cell values for the page: 22 table rows, each with a column-3
 * and a column-4 text input, 44 string properties and no logic of its own. XjllbSheet in
 * CwbbSheet.cs creates it through newCells and sets every string property that declares
 * HtmlTagName to an empty string. It then copies each gridData row's bnljje under the name
 * CellNames.Xjllb gives for column 3, and snje under the name for column 4. fromCells reads those
 * same names back from a name-to-value dictionary.
 */
using Solritix.Framework.Convention;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_CwbbNb
{
    /// <summary>
    /// 现金流量表
    /// </summary>
    [DspIndex(3)]
    public class GridPostData : BaseModel
    {
        /// <summary>
        /// Each RowNColM pair holds one statement line's two amount columns, as text and not as
        /// numbers. Nothing here parses or checks the value, so any formatting or validation has to
        /// happen before it is sent.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(1), TableColumn(3)]
        public string Row1Col3 { get; set; }
        /// <summary>
        /// Column 4 of the same row. XjllbSheet fills it from snje and writes an empty string when
        /// snje is null.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(1), TableColumn(4)]
        public string Row1Col4 { get; set; }
        /// <summary>
        /// Every later row repeats the row-1 pattern: the number after Row equals TableRow and the
        /// number after Col equals TableColumn. Renaming a property therefore means changing both
        /// attributes with it.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(2), TableColumn(3)]
        public string Row2Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(2), TableColumn(4)]
        public string Row2Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(3), TableColumn(3)]
        public string Row3Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(3), TableColumn(4)]
        public string Row3Col4 { get; set; }
        /// <summary>
        /// Keep each property a string that declares HtmlTagName itself. CwbbSheet.buildCells
        /// blanks only such properties, so any other property would start in ShowInfo at its
        /// default, which is null for a reference type.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(4), TableColumn(3)]
        public string Row4Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(4), TableColumn(4)]
        public string Row4Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(5), TableColumn(3)]
        public string Row5Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(5), TableColumn(4)]
        public string Row5Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(6), TableColumn(3)]
        public string Row6Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(6), TableColumn(4)]
        public string Row6Col4 { get; set; }
        /// <summary>
        /// No JsonProperty or Xml attribute renames these properties, so under default Newtonsoft
        /// and XmlSerializer settings the property name itself is the key. Renaming one changes
        /// what is written and what is read.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(7), TableColumn(3)]
        public string Row7Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(7), TableColumn(4)]
        public string Row7Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(8), TableColumn(3)]
        public string Row8Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(8), TableColumn(4)]
        public string Row8Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(9), TableColumn(3)]
        public string Row9Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(9), TableColumn(4)]
        public string Row9Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(10), TableColumn(3)]
        public string Row10Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(10), TableColumn(4)]
        public string Row10Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(11), TableColumn(3)]
        public string Row11Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(11), TableColumn(4)]
        public string Row11Col4 { get; set; }
        /// <summary>
        /// When values are read back, a name missing from the dictionary sets that row's bnljje or
        /// snje to null. The rebuild that follows shows it here as an empty string again.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(12), TableColumn(3)]
        public string Row12Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(12), TableColumn(4)]
        public string Row12Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(13), TableColumn(3)]
        public string Row13Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(13), TableColumn(4)]
        public string Row13Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(14), TableColumn(3)]
        public string Row14Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(14), TableColumn(4)]
        public string Row14Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(15), TableColumn(3)]
        public string Row15Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(15), TableColumn(4)]
        public string Row15Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(16), TableColumn(3)]
        public string Row16Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(16), TableColumn(4)]
        public string Row16Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(17), TableColumn(3)]
        public string Row17Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(17), TableColumn(4)]
        public string Row17Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(18), TableColumn(3)]
        public string Row18Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(18), TableColumn(4)]
        public string Row18Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(19), TableColumn(3)]
        public string Row19Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(19), TableColumn(4)]
        public string Row19Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(20), TableColumn(3)]
        public string Row20Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(20), TableColumn(4)]
        public string Row20Col4 { get; set; }
        /// <summary>
        /// Rows run 1 through 22 with no gaps. A line added to the statement needs both its Col3
        /// and Col4 properties.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(21), TableColumn(3)]
        public string Row21Col3 { get; set; }
        /// <summary>
        /// Row 22 is the last row declared. This class sets no limit on how many rows gridData
        /// holds, so matching rows to these 22 is left to CellNames.Xjllb and the caller.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(21), TableColumn(4)]
        public string Row21Col4 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(22), TableColumn(3)]
        public string Row22Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.input), TableRow(22), TableColumn(4)]
        public string Row22Col4 { get; set; }
    }
}
