/*
 * Builds the personal centre's current sign-up view in code. The parameterless constructor adds
 * only a fill panel with a "no sign-ups" note, and it keeps a hidden grid and layout. The list
 * constructor runs that constructor first, hides the note, and docks a three-row summary (type,
 * count, total amount) above the filled grid. SignGrid holds the shared helpers: a read-only grid
 * with one column per caption, one row per sign-up, and a caption and value label per summary row.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KG.Application.DTO;
using NodeDowload.Common;

namespace EVROVEL.Main
{
    /// <summary>The personal centre's current sign-ups: a summary (LayoutMain) over a grid, or a note when there are none.</summary>
    public class PersonalCenterCurrentInfo : UserControl
    {
        internal Panel panel1;
        internal DataGridView DgvCur;
        internal TableLayoutPanel LayoutMain;
        internal List<SignInfo> datas = new List<SignInfo>();
        internal List<string> listColumns = new List<string> { "签单号", "签单内容", "金额", "签单时间", "状态" };

        /// <summary>No current sign-ups.</summary>
        public PersonalCenterCurrentInfo()
        {
            panel1 = new Panel { Dock = DockStyle.Fill };
            panel1.Controls.Add(new Label { Text = "您当前暂无签单", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.Gray });
            // The grid is built even when there are no sign-ups, so the list constructor can reuse
            // it.
            DgvCur = SignGrid.Create(listColumns);
            DgvCur.Visible = false;
            LayoutMain = new TableLayoutPanel { Visible = false };
            Controls.Add(panel1);
        }

        public PersonalCenterCurrentInfo(List<SignInfo> signs, TEnumBagType bagType) : this()
        {
            datas = signs;
            panel1.Visible = false;
            // This replaces the hidden layout made by the parameterless constructor.
            LayoutMain = new TableLayoutPanel { Dock = DockStyle.Top, Height = 72, ColumnCount = 2, RowCount = 3, Padding = new Padding(8, 2, 8, 2) };
            // An amount that does not parse counts as 0, so "12.5" and "abc" total 12.50.
            decimal total = signs.Sum(s => { decimal d; return decimal.TryParse(s.Amount, out d) ? d : 0; });
            SignGrid.AddRow(LayoutMain, 0, "签单类型：", SignGrid.BagName(bagType));
            SignGrid.AddRow(LayoutMain, 1, "当前签单：", signs.Count + " 单");
            SignGrid.AddRow(LayoutMain, 2, "合计金额：", total.ToString("0.00"));
            DgvCur.Visible = true;
            SignGrid.Fill(DgvCur, signs);
            // The control added last docks first, so LayoutMain takes the top and DgvCur fills the
            // space left.
            Controls.Add(DgvCur);
            Controls.Add(LayoutMain);
        }
    }

    /// <summary>The sign-up grid and summary rows both sign-up views use.</summary>
    internal static class SignGrid
    {
        public static DataGridView Create(List<string> columns)
        {
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White,
            };
            foreach (string column in columns) grid.Columns.Add(column, column);
            return grid;
        }

        public static void Fill(DataGridView grid, List<SignInfo> signs)
        {
            // The values must follow the order of listColumns, because the cells are matched to
            // the columns by place.
            foreach (SignInfo s in signs) grid.Rows.Add(s.SignNo, s.Content, s.Amount, s.SignTime, s.Status);
        }

        public static void AddRow(TableLayoutPanel layout, int row, string caption, string value)
        {
            layout.Controls.Add(new Label { Text = caption, AutoSize = true }, 0, row);
            layout.Controls.Add(new Label { Text = value, AutoSize = true }, 1, row);
        }

        public static string BagName(TEnumBagType bagType)
        {
            // Any value other than BAG_KEY or FREE_KEY, which here means DIST_KEY, gets the
            // company label.
            return bagType == TEnumBagType.BAG_KEY ? "本宝签单" : bagType == TEnumBagType.FREE_KEY ? "分享签单" : "公司签单";
        }
    }
}
