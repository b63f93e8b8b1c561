using System;
using System.Data;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace belmeTec
{
    /// <summary>
    /// Reads and writes the batch tools' Excel files (.xls and .xlsx) through NPOI.
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// Reads the first sheet as text. With hasTitle the first row names the columns (a blank
        /// or repeated name is made unique); otherwise the columns are F1…Fn. Rows with no value
        /// are skipped.
        /// </summary>
        public static DataTable ImportExcelToDataTable(string path, bool hasTitle)
        {
            IWorkbook workbook;
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                workbook = WorkbookFactory.Create(stream);
            }
            ISheet sheet = workbook.GetSheetAt(0);
            DataTable table = new DataTable(sheet.SheetName);

            int columnCount = 0;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row != null)
                    columnCount = Math.Max(columnCount, (int)row.LastCellNum);
            }

            int firstDataRow = sheet.FirstRowNum;
            IRow titleRow = hasTitle ? sheet.GetRow(sheet.FirstRowNum) : null;
            if (hasTitle)
                firstDataRow++;
            for (int c = 0; c < columnCount; c++)
            {
                string name = hasTitle ? CellText(titleRow?.GetCell(c)).Trim() : "";
                if (name.Length == 0)
                    name = "F" + (c + 1);
                string unique = name;
                for (int n = 2; table.Columns.Contains(unique); n++)
                    unique = name + "_" + n;
                table.Columns.Add(unique, typeof(string));
            }

            for (int r = firstDataRow; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                    continue;
                object[] values = new object[columnCount];
                bool hasValue = false;
                for (int c = 0; c < columnCount; c++)
                {
                    string text = CellText(row.GetCell(c));
                    values[c] = text;
                    hasValue |= text.Trim().Length > 0;
                }
                if (hasValue)
                    table.Rows.Add(values);
            }
            return table;
        }

        /// <summary>
        /// Writes the table as text to one sheet, .xlsx or .xls by the path's extension, the
        /// column names in the first row when hasTitle. Throws when the file cannot be written.
        /// </summary>
        public static bool ExportDataTableToExcel(string path, DataTable table, bool hasTitle, string sheetName)
        {
            IWorkbook workbook = string.Equals(Path.GetExtension(path), ".xlsx", StringComparison.OrdinalIgnoreCase)
                ? (IWorkbook)new XSSFWorkbook()
                : new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(sheetName);
            int rowIndex = 0;
            if (hasTitle)
            {
                IRow title = sheet.CreateRow(rowIndex++);
                for (int c = 0; c < table.Columns.Count; c++)
                    title.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);
            }
            foreach (DataRow dataRow in table.Rows)
            {
                IRow row = sheet.CreateRow(rowIndex++);
                for (int c = 0; c < table.Columns.Count; c++)
                    row.CreateCell(c).SetCellValue(Convert.ToString(dataRow[c], CultureInfo.InvariantCulture));
            }
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
            return true;
        }

        /// <summary>
        /// A cell as text. Whole numbers are written without a decimal part or an exponent, so
        /// LAC, CID, IMSI and card numbers keep every digit.
        /// </summary>
        private static string CellText(ICell cell)
        {
            if (cell == null)
                return "";
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                        return Convert.ToString(cell.DateCellValue, CultureInfo.CurrentCulture);
                    double value = cell.NumericCellValue;
                    return value == Math.Floor(value) && Math.Abs(value) < 1e17
                        ? value.ToString("0", CultureInfo.InvariantCulture)
                        : value.ToString("R", CultureInfo.InvariantCulture);
                case CellType.String:
                    return cell.StringCellValue ?? "";
                case CellType.Boolean:
                    return cell.BooleanCellValue ? "TRUE" : "FALSE";
                default:
                    return "";
            }
        }
    }
}
