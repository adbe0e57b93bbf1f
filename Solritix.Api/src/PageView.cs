/*
 * Modal grid editor for declaration pages. initPage lists each page model's cells as sheet, item
 * and value rows, and stores the original value and the owning model on each row. It then shows
 * the dialog and, on OK, converts and writes back only the changed values of editable rows. Cancel
 * leaves the models untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Solritix.Api
{
    /// <summary>
    /// 申报表查看/修改窗口：在所有者窗体上模态显示各 PageModel 的 ShowInfo 单元格，输入单元格可修改，确定时写回模型
    /// </summary>
    internal class PageView : Form, IInitData
    {
        private readonly DataGridView grid = new DataGridView();

        public List<PageModel> showModels { get; set; }
        public List<BaseModel> returnModels { get; set; }

        public PageView()
        {
            Text = "申报表";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(640, 480);
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.BackgroundColor = SystemColors.Window;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.Columns.Add("sheet", "报表");
            grid.Columns.Add("item", "项目");
            grid.Columns.Add("value", "值");
            var ok = new Button { Name = "okBtn", Text = "确定", DialogResult = DialogResult.OK, Width = 90 };
            var cancel = new Button { Name = "cancelBtn", Text = "取消", DialogResult = DialogResult.Cancel, Width = 90 };
            // With right-to-left flow, the first-added Cancel sits at the far right and OK to its
            // left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // Adding the grid before the panel puts it first in z-order, so the bottom panel is
            // docked first and Fill takes the remaining space.
            Controls.Add(grid);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public DialogResult initPage(Form owner, List<PageModel> pages)
        {
            showModels = pages ?? new List<PageModel>();
            // returnModels holds the same ShowInfo objects as the pages, so write-backs reach the
            // pages' models.
            returnModels = showModels.Select(p => p.ShowInfo).ToList();
            for (int i = 0; i < returnModels.Count; i++)
            {
                BaseModel model = returnModels[i];
                if (model == null || model.ToDictionary() == null)
                {
                    continue;
                }
                // Cells are listed in rowIndex order, then colIndex order; every dictionary value
                // must expose rowIndex, colIndex and value at run time.
                foreach (var cell in model.ToDictionary().OrderBy(c => ((dynamic)c.Value).rowIndex).ThenBy(c => ((dynamic)c.Value).colIndex))
                {
                    var tag = (HtmlTagNameAttribute)Attribute.GetCustomAttribute(model.GetType().GetProperty(cell.Key), typeof(HtmlTagNameAttribute));
                    int row = grid.Rows.Add(model.GetType().Name, cell.Key, Convert.ToString(((dynamic)cell.Value).value, CultureInfo.InvariantCulture));
                    grid.Rows[row].Tag = model;
                    // The cell Tag keeps the original text, so OK can tell which values changed.
                    grid.Rows[row].Cells[2].Tag = grid.Rows[row].Cells[2].Value;
                    // Only cells whose property carries an HtmlTagName of a non-input type are
                    // locked; cells without the attribute stay editable.
                    grid.Rows[row].ReadOnly = tag != null && tag.TypeEnum != ElementTypeEnum.input;
                    grid.Rows[row].DefaultCellStyle.BackColor = grid.Rows[row].ReadOnly ? SystemColors.Control : SystemColors.Window;
                }
            }

            DialogResult result = ShowDialog(owner);
            if (result == DialogResult.OK)
            {
                // EndEdit commits a cell that is still being edited; without it that cell's new
                // text would be missed.
                grid.EndEdit();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    string text = Convert.ToString(row.Cells[2].Value);
                    if (row.ReadOnly || text == Convert.ToString(row.Cells[2].Tag))
                    {
                        continue;
                    }
                    var model = (BaseModel)row.Tag;
                    string name = (string)row.Cells[1].Value;
                    Type type = model.GetType().GetProperty(name).PropertyType;
                    // Text is converted to the property type with the invariant culture,
                    // unwrapping nullables, e.g. "12.5" becomes 12.5m for a decimal? property.
                    model[name] = type == typeof(string) ? text : Convert.ChangeType(text, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
                }
            }
            return result;
        }
    }
}
