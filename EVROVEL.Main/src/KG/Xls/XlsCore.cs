/*
 * Builds a one-sheet .xls workbook from a queue of typed parts. Callers shape their data with
 * TransListVToDat and TransListToTable, queue tables, blank rows, titles, a title style and images
 * with AppendToDat, then call WriteFile, which replays the queue in append order and saves. Titles
 * and blank rows share a row cursor starting at row 0, while tables and images carry their own
 * positions, so the two can overlap.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace KG.Xls
{
    /// <summary>Styles for the cells of an exported sheet.</summary>
    public enum CustomerSheetStyle
    {
        /// <summary>Bold, larger titles.</summary>
        TITLE,
    }

    /// <summary>
    /// Builds one .xls sheet from parts appended in order (NPOI): a table at its own row, empty rows
    /// and titles written downwards from the top, a style for the titles and an image at a cell.
    /// </summary>
    public class XlsCore
    {
        /// <summary>
        /// Each kind fixes the type WriteFile casts its data to: XlsTable for TABLE, string for
        /// TITLE, string[] of path, column and top row for IMG. SPACE and STYLE ignore their data,
        /// and a mismatched object throws InvalidCastException during WriteFile.
        /// </summary>
        public enum XlsDataType
        {
            TABLE,
            SPACE,
            TITLE,
            STYLE,
            IMG,
        }

        /// <summary>One row of values.</summary>
        public class ListToDat
        {
            public string[] Values { get; set; }
        }

        /// <summary>A table: header row at FirstRow, from column FirstCol, the rows below it.</summary>
        public class XlsTable
        {
            public string[] Columns { get; set; }
            public ListToDat[] Rows { get; set; }
            public int FirstCol { get; set; }
            public int FirstRow { get; set; }
        }

        /// <summary>
        /// Only WriteFile reads this list and it is never cleared, so a second WriteFile writes the
        /// same parts again.
        /// </summary>
        private readonly List<KeyValuePair<XlsDataType, object>> dats = new List<KeyValuePair<XlsDataType, object>>();

        /// <summary>Each item's public property values, in declaration order, as one row.</summary>
        public static ListToDat[] TransListVToDat<T>(IEnumerable<T> list)
        {
            var props = typeof(T).GetProperties();
            // Convert.ToString gives an empty string for a null property value, so each row has
            // one value per property.
            return list.Select(item => new ListToDat { Values = props.Select(p => Convert.ToString(p.GetValue(item, null))).ToArray() }).ToArray();
        }

        /// <summary>The columns up to lastCol (-1 = all) of the rows, as a table placed at column firstCol, row firstRow.</summary>
        public static XlsTable TransListToTable(IList<string> columns, ListToDat[] rows, int firstCol, int lastCol, int firstRow)
        {
            // With 5 columns, lastCol -1 gives 5, lastCol 2 gives 3, and lastCol 9 is capped to 5;
            // each row is cut to the same count.
            int count = lastCol < 0 ? columns.Count : Math.Min(lastCol + 1, columns.Count);
            return new XlsTable
            {
                Columns = columns.Take(count).ToArray(),
                Rows = rows.Select(r => new ListToDat { Values = r.Values.Take(count).ToArray() }).ToArray(),
                FirstCol = firstCol,
                FirstRow = firstRow,
            };
        }

        public void AppendToDat(XlsDataType type, object data)
        {
            dats.Add(new KeyValuePair<XlsDataType, object>(type, data));
        }

        public void WriteFile(string fileName)
        {
            var book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            var titles = new List<ICell>();
            // Row cursor for SPACE and TITLE parts only; tables and images never move it.
            int row = 0;
            foreach (var dat in dats)
            {
                switch (dat.Key)
                {
                    case XlsDataType.TABLE:
                        var table = (XlsTable)dat.Value;
                        for (int c = 0; c < table.Columns.Length; c++)
                        {
                            Cell(sheet, table.FirstRow, table.FirstCol + c).SetCellValue(table.Columns[c]);
                            // Widths are in 1/256 of a character, so each table column is about 20
                            // characters wide.
                            sheet.SetColumnWidth(table.FirstCol + c, 20 * 256);
                        }
                        for (int r = 0; r < table.Rows.Length; r++)
                            for (int c = 0; c < table.Rows[r].Values.Length; c++)
                                Cell(sheet, table.FirstRow + 1 + r, table.FirstCol + c).SetCellValue(table.Rows[r].Values[c]);
                        break;
                    case XlsDataType.SPACE:
                        row++;
                        break;
                    case XlsDataType.TITLE:
                        string text = (string)dat.Value;
                        // An empty title writes no cell but still takes a row, like SPACE; other
                        // titles always go in column 1.
                        if (text.Length > 0)
                        {
                            ICell cell = Cell(sheet, row, 1);
                            cell.SetCellValue(text);
                            titles.Add(cell);
                        }
                        row++;
                        break;
                    case XlsDataType.STYLE:
                        // Each STYLE part makes a new bold 12-point style for the titles written
                        // so far; titles appended after it stay unstyled.
                        ICellStyle style = book.CreateCellStyle();
                        IFont font = book.CreateFont();
                        font.IsBold = true;
                        font.FontHeightInPoints = 12;
                        style.SetFont(font);
                        foreach (ICell title in titles) title.CellStyle = style;
                        break;
                    case XlsDataType.IMG:
                        var img = (string[])dat.Value;
                        // A missing image file is skipped and the other parts are still written.
                        if (!File.Exists(img[0])) break;
                        int picture = book.AddPicture(File.ReadAllBytes(img[0]), PictureType.PNG);
                        int col = int.Parse(img[1]), top = int.Parse(img[2]);
                        // With all offsets 0 the image runs from the corner of cell (col, top) to
                        // that of (col + 1, top + 3): col 5, top 0 covers column 5, rows 0 to 2.
                        sheet.CreateDrawingPatriarch().CreatePicture(new HSSFClientAnchor(0, 0, 0, 0, col, top, col + 1, top + 3), picture);
                        break;
                }
            }
            // File.Create replaces any existing file at that path.
            using (var stream = File.Create(fileName))
            {
                book.Write(stream);
            }
        }

        private static ICell Cell(ISheet sheet, int row, int col)
        {
            // Reusing an existing row and cell lets later parts overwrite values without dropping
            // cells already written on that row.
            IRow r = sheet.GetRow(row) ?? sheet.CreateRow(row);
            return r.GetCell(col) ?? r.CreateCell(col);
        }
    }
}
