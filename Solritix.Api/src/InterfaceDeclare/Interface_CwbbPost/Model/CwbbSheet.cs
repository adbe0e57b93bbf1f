/*
 * Holds the page model for the three annual statements. Each CwbbSheet keeps a list of CwbbRow and
 * a cell model in ShowInfo, which is regenerated by the constructor, the gridData setter,
 * fromCells and deserialization. The three subclasses differ only in which cell model they create
 * and which amount columns they copy to and from cells, named through CellNames from the row index
 * and a column number.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Solritix.Api.InterfaceDeclare.Interface_CwbbNb;
using Solritix.Framework.Convention;

namespace Solritix.Api.InterfaceDeclare.Interface_CwbbPost.Model
{
    /// <summary>
    /// 财务报表的一行：资产负债表用 nodeName/qmye/ncye（资产）与 fourItem/s4qmye/s4ncye（负债和所有者权益），
    /// 利润表、现金流量表用 nodeName/bnljje（本年累计金额）/snje（上年金额）
    /// </summary>
    public class CwbbRow
    {
        public string nodeName { get; set; }
        public string qmye { get; set; }
        public string ncye { get; set; }
        public string fourItem { get; set; }
        public string s4qmye { get; set; }
        public string s4ncye { get; set; }
        public string bnljje { get; set; }
        public string snje { get; set; }

        /// <summary>
        /// 有项目名称（左栏或右栏）的行为填报行，空行只占行次
        /// </summary>
        public bool IsEntry()
        {
            return !string.IsNullOrEmpty(nodeName) || !string.IsNullOrEmpty(fourItem);
        }
    }

    /// <summary>
    /// 财务报表的一张表（页面模型）：gridData 为各行，第 i 行的行次为 i + 1；ShowInfo 为按行次填好的单元格模型，
    /// 随 gridData 的设置和反序列化重新生成，没有数据的单元格为空串
    /// </summary>
    public abstract class CwbbSheet : PageModel
    {
        /// <summary>
        /// This is never null, because the setter replaces null with an empty list.
        /// </summary>
        private List<CwbbRow> rows = new List<CwbbRow>();

        public List<CwbbRow> gridData
        {
            get { return rows; }
            set
            {
                rows = value ?? new List<CwbbRow>();
                // Cells follow an assigned list at once, but editing a row in place does not
                // update them until fromCells or another assignment rebuilds.
                ShowInfo = buildCells();
            }
        }

        protected CwbbSheet()
        {
            // A new sheet starts with an all-blank cell model before any rows are set.
            ShowInfo = buildCells();
        }

        /// <summary>
        /// 空的单元格模型
        /// </summary>
        protected abstract BaseModel newCells();

        /// <summary>
        /// 第 index 行写入单元格
        /// </summary>
        protected abstract void toCells(BaseModel cells, int index, CwbbRow row);

        /// <summary>
        /// 从单元格（属性名 → 值）读回第 index 行的金额
        /// </summary>
        public abstract void fromCells(IDictionary<string, string> cells, int index, CwbbRow row);

        /// <summary>
        /// 从单元格读回各行的金额，单元格模型随之重新生成
        /// </summary>
        public void fromCells(IDictionary<string, string> cells)
        {
            // An amount missing from cells comes back null for that row, and toCells then writes
            // it as "".
            for (int i = 0; i < rows.Count; i++) fromCells(cells, i, rows[i]);
            ShowInfo = buildCells();
        }

        private BaseModel buildCells()
        {
            BaseModel cells = newCells();
            // Every string property tagged HtmlTagName is cleared first, so cells beyond the last
            // row show "" rather than null.
            foreach (var property in cells.GetType().GetProperties())
            {
                if (property.PropertyType == typeof(string) && property.IsDefined(typeof(HtmlTagNameAttribute), false))
                {
                    property.SetValue(cells, "", null);
                }
            }
            // Row i writes the cells for index i, which is line i + 1.
            for (int i = 0; i < rows.Count; i++)
            {
                toCells(cells, i, rows[i]);
            }
            return cells;
        }

        /// <summary>
        /// Rebuilds after deserialization completes, so the cells match the final row list whatever
        /// order the serializer sets members in.
        /// </summary>
        [OnDeserialized]
        private void rebuild(StreamingContext context)
        {
            ShowInfo = buildCells();
        }

        /// <summary>
        /// Returns null, not "", for a name the dictionary lacks; cells itself must not be null.
        /// </summary>
        protected static string cell(IDictionary<string, string> cells, string name)
        {
            string value;
            return cells.TryGetValue(name, out value) ? value : null;
        }
    }

    /// <summary>
    /// 资产负债表
    /// </summary>
    public class ZcfzbSheet : CwbbSheet
    {
        protected override BaseModel newCells()
        {
            return new ReportPostData();
        }

        protected override void toCells(BaseModel cells, int index, CwbbRow row)
        {
            // Columns 3 and 4 hold the asset ending and opening balances, and 7 and 8 the right
            // column's ending and opening balances; null amounts are written as "".
            cells[CellNames.Zcfzb(index, 3)] = row.qmye ?? "";
            cells[CellNames.Zcfzb(index, 4)] = row.ncye ?? "";
            cells[CellNames.Zcfzb(index, 7)] = row.s4qmye ?? "";
            cells[CellNames.Zcfzb(index, 8)] = row.s4ncye ?? "";
        }

        public override void fromCells(IDictionary<string, string> cells, int index, CwbbRow row)
        {
            // Uses the same four columns as toCells, so a value written and read back lands on the
            // same field.
            row.qmye = cell(cells, CellNames.Zcfzb(index, 3));
            row.ncye = cell(cells, CellNames.Zcfzb(index, 4));
            row.s4qmye = cell(cells, CellNames.Zcfzb(index, 7));
            row.s4ncye = cell(cells, CellNames.Zcfzb(index, 8));
        }
    }

    /// <summary>
    /// 利润表
    /// </summary>
    public class LrbSheet : CwbbSheet
    {
        protected override BaseModel newCells()
        {
            return new LrbnbPostData();
        }

        protected override void toCells(BaseModel cells, int index, CwbbRow row)
        {
            // Columns 3 and 4 carry bnljje and snje; the cash flow sheet uses the same two column
            // numbers with its own cell names.
            cells[CellNames.Lrb(index, 3)] = row.bnljje ?? "";
            cells[CellNames.Lrb(index, 4)] = row.snje ?? "";
        }

        public override void fromCells(IDictionary<string, string> cells, int index, CwbbRow row)
        {
            row.bnljje = cell(cells, CellNames.Lrb(index, 3));
            row.snje = cell(cells, CellNames.Lrb(index, 4));
        }
    }

    /// <summary>
    /// 现金流量表
    /// </summary>
    public class XjllbSheet : CwbbSheet
    {
        protected override BaseModel newCells()
        {
            return new GridPostData();
        }

        protected override void toCells(BaseModel cells, int index, CwbbRow row)
        {
            cells[CellNames.Xjllb(index, 3)] = row.bnljje ?? "";
            cells[CellNames.Xjllb(index, 4)] = row.snje ?? "";
        }

        public override void fromCells(IDictionary<string, string> cells, int index, CwbbRow row)
        {
            row.bnljje = cell(cells, CellNames.Xjllb(index, 3));
            row.snje = cell(cells, CellNames.Xjllb(index, 4));
        }
    }
}
