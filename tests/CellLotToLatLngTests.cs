/*
 * Drives the batch cell-to-coordinate form end to end. It writes Excel inputs, clicks through the
 * form as a user would, and reads the resulting _out.xls files back to check every row. The test
 * first checks two refusals: Start with no file imported, and Import of a file that has a date
 * column, which also leaves Start disabled. It then sends a decimal file and a hex file through
 * Run. Run imports the file, chooses the LAC, CID and radix combo entries, and expects a success
 * message from Start.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace belmeTec.Tests
{
    /// <summary>
    /// Tests in this collection share ServiceStubFixture's web service, so xUnit runs them one
    /// after another rather than in parallel.
    /// </summary>
    [Collection("service stand-in")]
    public class CellLotToLatLngTests
    {
        [Fact]
        public void LooksUpEachDecimalOrHexCellThroughTheWebService()
        {
            // Row b holds a cell the service does not know. Row d repeats row a, so the output
            // shows how unknown and duplicate cells are written.
            string decimalFile = UiDriver.WriteExcel("towers.xlsx", new[] { "name", "LAC", "CID" },
                new[] { "a", "6699", "247893" }, new[] { "b", "1", "2" }, new[] { "c", "20857", "12345678" }, new[] { "d", "6699", "247893" });
            string hexFile = UiDriver.WriteExcel("hex.xlsx", new[] { "LAC", "CID" },
                new[] { "1A2B", "3C855" }, new[] { "1011", "6163" });
            // The third header is date, which is the refusal the first import has to trigger.
            string datedFile = UiDriver.WriteExcel("dated.xlsx", new[] { "LAC", "CID", "date" }, new[] { "6699", "247893", "2024-01-01" });

            using (UiDriver ui = new UiDriver())
            using (frmCellLotToLatLng form = new frmCellLotToLatLng("860000000000001"))
            {
                form.Show();
                Button start = UiDriver.Find<Button>(form, "buttonStart");
                Assert.Equal("请先导入文件，选择LAC和CID对应的列后，再开始转换", ui.ClickForMessage(start));
                // A file with a date column is refused until a corrected file is imported.
                ui.QueueFile(datedFile);
                Assert.Equal("提示：EXCEL原始文件中不得含有date或time字段名，请编辑后重新导入", ui.ClickForMessage(UiDriver.Find<Button>(form, "buttonImport")));
                Assert.False(start.Enabled);

                Run(ui, form, decimalFile, "10进制");
                Run(ui, form, hexFile, "16进制");
            }

            // The output path is the input path without its extension plus _out.xls, so
            // towers.xlsx becomes towers_out.xls in the same folder. It is read only after the
            // form and the driver have been disposed.
            DataTable result = ExcelHelper.ImportExcelToDataTable(Path.ChangeExtension(decimalFile, null) + "_out.xls", true);
            Assert.Equal(new object[] { "a", "6699", "247893", "39.915119", "116.403963", "北京市东城区东长安街天安门" }, result.Rows[0].ItemArray);
            // An unknown cell keeps its own three columns, and its three appended columns stay
            // empty strings, so the row order still matches the input.
            Assert.Equal(new object[] { "b", "1", "2", "", "", "" }, result.Rows[1].ItemArray);
            Assert.Equal(new object[] { "c", "20857", "12345678", "31.239692", "121.499718", "上海市浦东新区陆家嘴环路" }, result.Rows[2].ItemArray);
            // Row d repeats row a and gets the same coordinates and address, so duplicate input
            // rows are kept and each gets its own result.
            Assert.Equal(new object[] { "d", "6699", "247893", "39.915119", "116.403963", "北京市东城区东长安街天安门" }, result.Rows[3].ItemArray);

            DataTable hex = ExcelHelper.ImportExcelToDataTable(Path.ChangeExtension(hexFile, null) + "_out.xls", true);
            // In the hex file, the LAC and CID cells are written back exactly as they were typed,
            // followed by the coordinates and address.
            Assert.Equal(new object[] { "1A2B", "3C855", "39.915119", "116.403963", "北京市东城区东长安街天安门" }, hex.Rows[0].ItemArray);
            Assert.Equal(new object[] { "1011", "6163", "23.135336", "113.270797", "广州市越秀区中山五路" }, hex.Rows[1].ItemArray);
        }

        private static void Run(UiDriver ui, Form form, string file, string radix)
        {
            ui.QueueFile(file);
            UiDriver.Find<Button>(form, "buttonImport").PerformClick();
            UiDriver.Find<ComboBox>(form, "comboBoxLac").SelectedItem = "LAC";
            UiDriver.Find<ComboBox>(form, "comboBoxCid").SelectedItem = "CID";
            // The radix entry is set after the LAC and CID columns on every import, because each
            // new file reloads the form's choices.
            UiDriver.Find<ComboBox>(form, "comboBoxHex").SelectedItem = radix;
            Assert.StartsWith("执行成功", ui.ClickForMessage(UiDriver.Find<Button>(form, "buttonStart")));
        }
    }
}
