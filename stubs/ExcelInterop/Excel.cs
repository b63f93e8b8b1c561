// Stand-in for Excel's COM interop. Excel is a host program that can't run here: creating the
// Application fails as it does on a machine without Excel, and only the members that the
// program's DataTabletoExcel methods use exist.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Application()
        {
            throw new COMException("Excel is not installed on this machine.");
        }

        public string DefaultFilePath { get; set; }
        public bool DisplayAlerts { get; set; }
        public int SheetsInNewWorkbook { get; set; }
        public Workbooks Workbooks { get; }
        public Cells Cells { get; }
    }

    public class Workbooks
    {
        public Workbook Add(object template) { return new Workbook(); }
    }

    public class Workbook
    {
        public void SaveCopyAs(string filename) { }
    }

    public class Cells
    {
        public object this[int row, int column] { get { return null; } set { } }
    }
}
