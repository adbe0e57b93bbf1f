/*
 * Builds a panel of a user's recent sign-ups: a two-by-two header table holds a bold caption and a
 * count row, and beneath it sits a grid with the five listColumns headings, filled from the given
 * list. SignGrid makes the grid, fills it and adds the count row.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using KG.Application.DTO;

namespace EVROVEL.Main
{
    /// <summary>The personal centre's recent sign-ups: a caption (label4) and count over a grid.</summary>
    public class PersonalCenterHistoryInfo : UserControl
    {
        internal Label label4;
        internal TableLayoutPanel tableLayoutPanel2;
        internal List<SignInfo> datas;
        internal List<string> listColumns = new List<string> { "签单号", "签单内容", "金额", "签单时间", "状态" };

        public PersonalCenterHistoryInfo(List<SignInfo> signs)
        {
            datas = signs;
            tableLayoutPanel2 = new TableLayoutPanel { Dock = DockStyle.Top, Height = 48, ColumnCount = 2, RowCount = 2, Padding = new Padding(8, 2, 8, 2) };
            label4 = new Label { Text = "近期签单", AutoSize = true, Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold) };
            tableLayoutPanel2.Controls.Add(label4, 0, 0);
            // The count reads e.g. "3 单" for three sign-ups; a null list throws here at
            // signs.Count.
            SignGrid.AddRow(tableLayoutPanel2, 1, "近期签单：", signs.Count + " 单");
            DataGridView grid = SignGrid.Create(listColumns);
            SignGrid.Fill(grid, signs);
            Controls.Add(grid);
            // Added after the grid, so it is docked first and takes the top 48 pixels above it.
            Controls.Add(tableLayoutPanel2);
        }
    }
}
