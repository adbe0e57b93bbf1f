using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using NPOI.SS.UserModel;

namespace EVROVEL.Infrastructure.Observer
{
    /// <summary>
    /// Asks for an Excel file of customers (first sheet: a header row, then one customer a row: number,
    /// name, address, phone, bank, bank account, tax number) and hands its rows to
    /// CommandInvoker.ImportSuccessEvent, each cell as a JSON string; rows without a name are left out.
    /// </summary>
    public class ImportCustomCommand : ICommand
    {
        public bool Execute()
        {
            string path;
            using (var dialog = new OpenFileDialog { Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return false;
                path = dialog.FileName;
            }
            var table = new DataTable();
            var format = new DataFormatter();
            using (var file = File.OpenRead(path))
            {
                ISheet sheet = WorkbookFactory.Create(file).GetSheetAt(0);
                IRow header = sheet.GetRow(0);
                if (header == null) return false;
                for (int c = 0; c < header.LastCellNum; c++) table.Columns.Add("C" + c);
                for (int r = 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null || string.IsNullOrWhiteSpace(format.FormatCellValue(row.GetCell(1)))) continue;
                    table.Rows.Add(Enumerable.Range(0, table.Columns.Count).Select(c =>
                    {
                        string text = format.FormatCellValue(row.GetCell(c));
                        return (object)JsonConvert.SerializeObject(text.Length == 0 ? null : text);
                    }).ToArray());
                }
            }
            CommandInvoker.Instance.OnImportSuccess(table);
            return true;
        }
    }
}
