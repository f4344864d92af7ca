// Stand-in for SpreadsheetLight.SLDocument: keeps the cells set on one worksheet and writes them as a real .xlsx (DocumentFormat.OpenXml).
using System;
using System.Collections.Generic;
using System.Globalization;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace SpreadsheetLight
{
    /// <summary>
    /// This stub has only one worksheet, named Sheet1, holding text and whole-number cells with no
    /// styles, while the real SLDocument also takes other value types, formats and several
    /// worksheets.
    /// </summary>
    public class SLDocument
    {
        private const int MaxRows = 1048576;
        private const int MaxColumns = 16384;
        private const string SheetName = "Sheet1";

        // row index -> (column index -> value); a value is a string or an int.
        private readonly SortedDictionary<int, SortedDictionary<int, object>> rows =
            new SortedDictionary<int, SortedDictionary<int, object>>();

        public SLDocument()
        {
        }

        // Sets a text cell (1-based row and column). False when the position is outside a worksheet.
        public bool SetCellValue(int rowIndex, int columnIndex, string data)
        {
            return Put(rowIndex, columnIndex, data ?? string.Empty);
        }

        // Sets a number cell (1-based row and column). False when the position is outside a worksheet.
        public bool SetCellValue(int rowIndex, int columnIndex, int data)
        {
            return Put(rowIndex, columnIndex, data);
        }

        private bool Put(int rowIndex, int columnIndex, object value)
        {
            if (rowIndex < 1 || rowIndex > MaxRows || columnIndex < 1 || columnIndex > MaxColumns)
                return false;
            SortedDictionary<int, object> row;
            if (!rows.TryGetValue(rowIndex, out row))
            {
                row = new SortedDictionary<int, object>();
                rows[rowIndex] = row;
            }
            row[columnIndex] = value;
            return true;
        }

        // Writes the workbook to fileName, replacing any file there.
        public void SaveAs(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) throw new ArgumentException("A file name is required.", nameof(fileName));

            using (SpreadsheetDocument document = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new Workbook();

                var sharedStrings = new List<string>();
                var sharedIndex = new Dictionary<string, int>(StringComparer.Ordinal);

                var sheetData = new SheetData();
                foreach (KeyValuePair<int, SortedDictionary<int, object>> rowEntry in rows)
                {
                    var row = new Row { RowIndex = (uint)rowEntry.Key };
                    foreach (KeyValuePair<int, object> cellEntry in rowEntry.Value)
                    {
                        var cell = new Cell { CellReference = ColumnName(cellEntry.Key) + rowEntry.Key.ToString(CultureInfo.InvariantCulture) };
                        if (cellEntry.Value is int)
                        {
                            cell.CellValue = new CellValue(((int)cellEntry.Value).ToString(CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            string text = (string)cellEntry.Value;
                            int index;
                            if (!sharedIndex.TryGetValue(text, out index))
                            {
                                index = sharedStrings.Count;
                                sharedStrings.Add(text);
                                sharedIndex[text] = index;
                            }
                            cell.DataType = CellValues.SharedString;
                            cell.CellValue = new CellValue(index.ToString(CultureInfo.InvariantCulture));
                        }
                        row.Append(cell);
                    }
                    sheetData.Append(row);
                }

                WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                worksheetPart.Worksheet = new Worksheet(sheetData);
                worksheetPart.Worksheet.Save();

                var table = new SharedStringTable { Count = (uint)sharedStrings.Count, UniqueCount = (uint)sharedStrings.Count };
                foreach (string text in sharedStrings)
                {
                    var t = new Text(text);
                    if (text.Length > 0 && (char.IsWhiteSpace(text[0]) || char.IsWhiteSpace(text[text.Length - 1])))
                        t.Space = SpaceProcessingModeValues.Preserve;
                    table.Append(new SharedStringItem(t));
                }
                SharedStringTablePart sharedStringPart = workbookPart.AddNewPart<SharedStringTablePart>();
                sharedStringPart.SharedStringTable = table;
                sharedStringPart.SharedStringTable.Save();

                var sheets = new Sheets();
                sheets.Append(new Sheet
                {
                    Id = workbookPart.GetIdOfPart(worksheetPart),
                    SheetId = 1U,
                    Name = SheetName
                });
                workbookPart.Workbook.Append(sheets);
                workbookPart.Workbook.Save();
            }
        }

        // 1 -> A, 26 -> Z, 27 -> AA, ...
        private static string ColumnName(int columnIndex)
        {
            string name = string.Empty;
            while (columnIndex > 0)
            {
                int remainder = (columnIndex - 1) % 26;
                name = (char)('A' + remainder) + name;
                columnIndex = (columnIndex - 1) / 26;
            }
            return name;
        }
    }
}
