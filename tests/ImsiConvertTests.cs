/*
 * Runs the IMSI batch form through import and start, writes the results to an output path typed
 * into the form, and reads that file back. IMSIs the service recognises get a success status plus
 * their number segment, carrier and region. A 14-digit IMSI fails with -2, an unknown one fails
 * with 404 and the service's message, and every row stays in its input position.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace belmeTec.Tests
{
    [Collection("service stand-in")]
    public class ImsiConvertTests
    {
        [Fact]
        public void LooksUpEachImsiThroughTheWebService()
        {
            string input = UiDriver.WriteExcel("imsi.xlsx", new[] { "name", "IMSI" },
                new[] { "a", "460000010012345" }, new[] { "b", "460005310067890" }, new[] { "c", "46000001001234" }, new[] { "d", "460990000000000" });
            string output = Path.Combine(Path.GetDirectoryName(input), "regions.xlsx");

            using (UiDriver ui = new UiDriver())
            using (frmImsiConvert form = new frmImsiConvert("860000000000001"))
            {
                form.Show();
                Button start = UiDriver.Find<Button>(form, "buttonStart");
                // Start before any import only asks for an Excel file containing IMSIs.
                Assert.Equal("请先导入包含 IMSI 的 Excel 文件。", ui.ClickForMessage(start));

                ui.QueueFile(input);
                UiDriver.Find<Button>(form, "buttonImport").PerformClick();
                // Import selects the IMSI column by itself. The combo box keeps the name
                // comboBoxIP.
                Assert.Equal("IMSI", UiDriver.Find<ComboBox>(form, "comboBoxIP").SelectedItem);
                UiDriver.Find<TextBox>(form, "textBoxOutputFilePath").Text = output;
                // The success message ends with the output path typed in the text box.
                Assert.Equal("执行成功，结果文件：" + output, ui.ClickForMessage(start));
            }

            DataTable result = ExcelHelper.ImportExcelToDataTable(output, true);
            Assert.Equal(new object[] { "a", "460000010012345", "成功", "1380010", "中国移动", "北京", "北京", "查询成功" }, result.Rows[0].ItemArray);
            Assert.Equal(new object[] { "b", "460005310067890", "成功", "1390531", "中国移动", "山东", "济南", "查询成功" }, result.Rows[1].ItemArray);
            // Row c is one digit shorter than the other IMSIs and gets the -2 failure status.
            Assert.Equal("失败(-2)", result.Rows[2]["查询状态_web"]);
            // An unknown IMSI gets the 404 status and the service's message, with the four data
            // columns left empty.
            Assert.Equal(new object[] { "d", "460990000000000", "失败(404)", "", "", "", "", "未找到该IMSI对应的号段" }, result.Rows[3].ItemArray);
        }
    }
}
