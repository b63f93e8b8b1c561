/*
 * Checks the coordinate tools page and three batch coordinate forms. The page test clicks each
 * button and its matching picture box, expects the right tool form, and for the geohash tool also
 * checks the IMEI it was given. The batch tests pass UiDriver.RunBatchTool an Excel file, the
 * message the form shows when started too early, and a callback that sets options. They then
 * inspect the returned table: valid rows hold parsed numbers or an address, and refused rows hold
 * empty strings in the appended columns.
 */
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace belmeTec.Tests
{
    [Collection("service stand-in")]
    public class CoordinateToolsTests
    {
        [Fact]
        public void NaviPageOpensEachToolFromItsButtonAndPicture()
        {
            using (frmGPSConvertNaviPage page = new frmGPSConvertNaviPage("860000000000001"))
            {
                page.Show();
                foreach (var entry in new[]
                {
                    ("buttonGeohashConvert", typeof(frmGeohashConvertLaglng)), ("pictureBox1", typeof(frmGeohashConvertLaglng)),
                    ("buttonGpsConvert", typeof(frmGpsTypeConvert)), ("pictureBoxGpsConvert", typeof(frmGpsTypeConvert)),
                    ("buttonAddress2Gps", typeof(frmAddress2LatLng)), ("pictureBoxAddress2Gps", typeof(frmAddress2LatLng)),
                    ("buttonLatLng2Address", typeof(frmLatLng2Address)), ("pictureBoxLatLng2Address", typeof(frmLatLng2Address)),
                })
                {
                    // The true argument makes Find search nested controls too. ClickForForm
                    // returns the form the click opened, and the using disposes it before the next
                    // entry is clicked.
                    using (Form tool = UiDriver.ClickForForm(page.Controls.Find(entry.Item1, true)[0]))
                    {
                        Assert.IsType(entry.Item2, tool);
                        if (tool is frmGeohashConvertLaglng)
                            Assert.Equal("860000000000001", UiDriver.Field<string>(tool, "imei"));
                    }
                }
            }
        }

        [Fact]
        public void GpsTypeConvertConvertsEachRowAndLeavesRefusedRowsEmpty()
        {
            string input = UiDriver.WriteExcel("points.xlsx", new[] { "id", "纬度", "经度" },
                new[] { "1", "39.908692", "116.397477" }, new[] { "2", "abc", "116.4" }, new[] { "3", "", "" }, new[] { "4", "95", "116.4" });
            // The callback runs before Start, and sets the conversion from GCJ02 to BD09. That is
            // why the appended columns are named lat_bd09 and lng_bd09.
            DataTable result = UiDriver.RunBatchTool(new frmGpsTypeConvert("860000000000001"), input, "请先导入文件，选择经纬度对应的列后，再开始转换", form =>
            {
                UiDriver.Find<ComboBox>(form, "comboBoxFrom").SelectedItem = "GCJ02";
                UiDriver.Find<ComboBox>(form, "comboBoxTo").SelectedItem = "BD09";
            });
            // With precision 5, xUnit rounds both values to five decimal places before comparing,
            // so tiny floating differences in the conversion still pass.
            Assert.Equal(39.915035, Number(result.Rows[0]["lat_bd09"]), 5);
            Assert.Equal(116.403850, Number(result.Rows[0]["lng_bd09"]), 5);
            // Rows 2 to 4 hold a non-numeric latitude, empty cells, and a latitude of 95, which is
            // beyond the ±90 range. Each one leaves both new columns empty instead of stopping the
            // batch.
            for (int i = 1; i < 4; i++)
                Assert.Equal(new object[] { "", "" }, new[] { result.Rows[i]["lat_bd09"], result.Rows[i]["lng_bd09"] });
        }

        [Fact]
        public void LatLng2AddressAsksTheWebServiceForEachPoint()
        {
            string input = UiDriver.WriteExcel("points.xlsx", new[] { "lat", "lng" },
                new[] { "31.2397", "121.4997" }, new[] { "0.5", "0.5" }, new[] { "x", "121" });
            DataTable result = UiDriver.RunBatchTool(new frmLatLng2Address("860000000000001"), input, "请先导入文件，选择经纬度对应的列后，再开始转换", form => { });
            // The point 0.5, 0.5 is numeric but gets no address, and the x row is not a number.
            // Both leave address_web empty while the Shanghai point gets its address.
            Assert.Equal(new object[] { "上海市浦东新区陆家嘴环路", "", "" }, new[] { result.Rows[0]["address_web"], result.Rows[1]["address_web"], result.Rows[2]["address_web"] });
        }

        [Fact]
        public void Address2LatLngGeocodesEachAddressIntoGcj02()
        {
            string input = UiDriver.WriteExcel("places.xlsx", new[] { "id", "地址" },
                new[] { "1", "北京市东城区东长安街天安门" }, new[] { "2", "上海市浦东新区陆家嘴环路" }, new[] { "3", "火星" }, new[] { "4", "" });
            DataTable result = UiDriver.RunBatchTool(new frmAddress2LatLng("860000000000001"), input, "请先导入文件，选择地址对应的列后，再开始转换", form => { });
            Assert.Equal(39.908776, Number(result.Rows[0]["lat_gcj02"]), 5);
            Assert.Equal(116.397590, Number(result.Rows[0]["lng_gcj02"]), 5);
            Assert.Equal(31.234029, Number(result.Rows[1]["lat_gcj02"]), 5);
            Assert.Equal(121.493111, Number(result.Rows[1]["lng_gcj02"]), 5);
            // An unknown place name and an empty address both leave the two appended columns as
            // empty strings.
            Assert.Equal(new object[] { "", "", "", "" }, new[] { result.Rows[2]["lat_gcj02"], result.Rows[2]["lng_gcj02"], result.Rows[3]["lat_gcj02"], result.Rows[3]["lng_gcj02"] });
        }

        /// <summary>
        /// Result cells are strings. Parsing with the invariant culture expects a dot as the
        /// decimal separator, whatever the machine's culture is.
        /// </summary>
        private static double Number(object text)
        {
            return double.Parse((string)text, CultureInfo.InvariantCulture);
        }
    }
}
