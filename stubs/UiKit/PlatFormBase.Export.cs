// Stand-in for the outside UI kit's export helper on its form base (PlatFormBase.GetExportFile):
// asks where to save and writes the table to an Excel 97-2003 (.xls) workbook with NPOI. Not the kit itself.
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace BroadGoalComponents
{
    public partial class PlatFormBase
    {
        /// <summary>
        /// Saves the table as .xls under a name the user picks (fileName proposed): the first sheet holds
        /// the column names and the rows, a second sheet "声明" the statement when one is given.
        /// False when the user cancels.
        /// </summary>
        public bool GetExportFile(DataTable dt, string fileName, object statement, object options)
        {
            string path;
            using (var dialog = new SaveFileDialog { Filter = "Excel 97-2003 (*.xls)|*.xls", FileName = fileName, DefaultExt = "xls" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return false;
                path = dialog.FileName;
            }
            var book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < dt.Columns.Count; c++) header.CreateCell(c).SetCellValue(dt.Columns[c].ColumnName);
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < dt.Columns.Count; c++)
                    row.CreateCell(c).SetCellValue(dt.Rows[r][c] == DBNull.Value ? "" : Convert.ToString(dt.Rows[r][c]));
            }
            if (statement != null) book.CreateSheet("声明").CreateRow(0).CreateCell(0).SetCellValue(statement.ToString());
            using (var file = new FileStream(path, FileMode.Create, FileAccess.Write)) book.Write(file);
            MessageBox.BGMsgBox.ShowInformation("导出成功：" + path);
            return true;
        }
    }
}
