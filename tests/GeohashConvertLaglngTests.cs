/*
 * Covers the geohash batch form. Import picks the geohash column by itself, Start converts each
 * code to the chosen coordinate system, and the result is read back from codes_out.xls beside the
 * input. Separate tests cover an invalid code among valid ones, a culture that writes decimal
 * commas, and the saved VIP setting that blocks Start. Start repeats the import, chooses GCJ02 and
 * returns the message shown, and AssertPoint parses the two appended columns with the invariant
 * culture.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace belmeTec.Tests
{
    public class GeohashConvertLaglngTests
    {
        [Fact]
        public void ConvertsEachGeohashColumnValueToTheChosenSystem()
        {
            string input = UiDriver.WriteExcel("codes.xlsx", new[] { "id", "geohash" },
                new[] { "1", "wwe0x4" }, new[] { "2", "" }, new[] { "3", "wx4g0b" }, new[] { "4", "wwe0x4" });

            using (UiDriver ui = new UiDriver())
            using (frmGeohashConvertLaglng form = new frmGeohashConvertLaglng("860000000000001"))
            {
                form.Show();
                Button start = UiDriver.Find<Button>(form, "buttonStart");
                // Before any file is imported, Start only shows the reminder to import a file and
                // choose the Geohash column.
                Assert.Equal("请先导入文件，选择Geohash对应的列后，再开始转换", ui.ClickForMessage(start));

                ui.QueueFile(input);
                UiDriver.Find<Button>(form, "buttonImport").PerformClick();
                // The column named geohash is already selected after import, without the test
                // choosing it.
                Assert.Equal("geohash", UiDriver.Find<ComboBox>(form, "comboBoxGeohash").SelectedItem);
                UiDriver.Find<ComboBox>(form, "comboBoxConvertType").SelectedItem = "GCJ02";

                Assert.StartsWith("执行成功", ui.ClickForMessage(start));
            }

            DataTable result = ExcelHelper.ImportExcelToDataTable(Path.Combine(Path.GetDirectoryName(input), "codes_out.xls"), true);
            // Two columns are appended after the input's own: geolat_ and geolng_, each followed
            // by gcj02 for the GCJ02 choice.
            Assert.Equal(new[] { "id", "geohash", "geolat_gcj02", "geolng_gcj02" }, new[] { result.Columns[0].ColumnName, result.Columns[1].ColumnName, result.Columns[2].ColumnName, result.Columns[3].ColumnName });
            AssertPoint(result.Rows[0], 36.664476, 117.037835);
            // An empty code gives empty strings, not NaN, in both appended columns.
            Assert.Equal("", result.Rows[1]["geolat_gcj02"]);
            Assert.Equal("", result.Rows[1]["geolng_gcj02"]);
            AssertPoint(result.Rows[2], 39.906494, 116.411883);
            // Row 4 repeats row 1's code and gets the same point, so duplicates are converted
            // again rather than dropped.
            AssertPoint(result.Rows[3], 36.664476, 117.037835);
        }

        [Fact]
        public void ABadCodeHasNoCoordinatesAndTheCodesAroundItAreConverted()
        {
            string input = UiDriver.WriteExcel("codes.xlsx", new[] { "id", "geohash" },
                new[] { "1", "wwe0x4" }, new[] { "2", "wx4ga1" }, new[] { "3", "wx4g0b" });
            Assert.StartsWith("执行成功", Start(input));

            DataTable result = ExcelHelper.ImportExcelToDataTable(Path.Combine(Path.GetDirectoryName(input), "codes_out.xls"), true);
            AssertPoint(result.Rows[0], 36.664476, 117.037835);
            // wx4ga1 contains the letter a, which the geohash base-32 alphabet leaves out. That
            // row gets the text NaN in both columns, and the rows before and after it are still
            // converted.
            Assert.Equal("NaN", result.Rows[1]["geolat_gcj02"]);
            Assert.Equal("NaN", result.Rows[1]["geolng_gcj02"]);
            AssertPoint(result.Rows[2], 39.906494, 116.411883);
        }

        [Fact]
        public void CodesAreConvertedWhereTheSystemWritesADecimalComma()
        {
            string input = UiDriver.WriteExcel("codes.xlsx", new[] { "id", "geohash" }, new[] { "1", "wwe0x4" });
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Both the current thread and the default for new threads switch to de-DE, which
            // writes a comma as the decimal separator. This means work done on another thread
            // during Start sees that culture too.
            CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.StartsWith("执行成功", Start(input));
            }
            finally
            {
                // Restoring the culture in finally stops de-DE from leaking into later tests even
                // when the assertion fails. Setting DefaultThreadCurrentCulture to null clears the
                // default.
                CultureInfo.CurrentCulture = culture;
                CultureInfo.DefaultThreadCurrentCulture = null;
            }
            // AssertPoint parses with the invariant culture, so this passes only if the file was
            // written with dots even though de-DE was active.
            AssertPoint(ExcelHelper.ImportExcelToDataTable(Path.Combine(Path.GetDirectoryName(input), "codes_out.xls"), true).Rows[0], 36.664476, 117.037835);
        }

        [Fact]
        public void StartIsRefusedWhenTheLoginSavedTheVipFlagAsTrue()
        {
            string input = UiDriver.WriteExcel("codes.xlsx", new[] { "id", "geohash" }, new[] { "1", "wwe0x4" });
            string output = Path.Combine(Path.GetDirectoryName(input), "codes_out.xls");
            // UiDriver.Setting stores an aes64-encrypted value in the app settings for the length
            // of the using block. A saved True makes Start refuse with the VIP-only message.
            using (UiDriver.Setting("app_set_gps_convert", aes64.AESEncrypt("True", "AES_KEY_PLACEHOLDER")))
                Assert.StartsWith("该功能仅对VIP开放", Start(input));
            // The refusal leaves no output file behind.
            Assert.False(File.Exists(output));

            // With False saved, the same input converts and the output file appears.
            using (UiDriver.Setting("app_set_gps_convert", aes64.AESEncrypt("False", "AES_KEY_PLACEHOLDER")))
                Assert.StartsWith("执行成功", Start(input));
            AssertPoint(ExcelHelper.ImportExcelToDataTable(output, true).Rows[0], 36.664476, 117.037835);
        }

        /// <summary>Imports the file, converts to GCJ02 and returns the message that Start shows.</summary>
        private static string Start(string input)
        {
            using (UiDriver ui = new UiDriver())
            using (frmGeohashConvertLaglng form = new frmGeohashConvertLaglng("860000000000001"))
            {
                form.Show();
                ui.Import(form, input);
                UiDriver.Find<ComboBox>(form, "comboBoxConvertType").SelectedItem = "GCJ02";
                return ui.ClickForMessage(UiDriver.Find<Button>(form, "buttonStart"));
            }
        }

        /// <summary>
        /// Precision 5 compares both coordinates after rounding to five decimal places.
        /// </summary>
        private static void AssertPoint(DataRow row, double lat, double lng)
        {
            Assert.Equal(lat, double.Parse((string)row["geolat_gcj02"], CultureInfo.InvariantCulture), 5);
            Assert.Equal(lng, double.Parse((string)row["geolng_gcj02"], CultureInfo.InvariantCulture), 5);
        }
    }
}
