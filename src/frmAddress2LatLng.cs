/*
 * Geocodes a chosen address column row by row. The base class asks KeyOf for each row's trimmed
 * address, calls Lookup once per distinct address on a pool thread, and fills the two GCJ-02
 * columns. PrepareRun stores the column choice and the two settings in fields that KeyOf and
 * Lookup then read.
 */
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Net;
using System.Text;
using System.Windows.Forms;
using GPSConvert;
using Newtonsoft.Json.Linq;

namespace belmeTec
{
    /// <summary>
    /// Batch tool: geocodes each row's address with Baidu's geocoding web API (its address and key
    /// in app_baidu_geocoding_url and app_baidu_ak). The BD-09 answer is written as GCJ-02, in
    /// the lat_gcj02 / lng_gcj02 columns that frmMapReplay picks up on import.
    /// </summary>
    public class frmAddress2LatLng : LookupBatchToolForm
    {
        private readonly ComboBox comboBoxAddress;
        private string addressColumn, geocodingUrl, ak;

        public frmAddress2LatLng(string imei)
            : base("布谷鸟 - 地址转经纬度", "请先导入文件，选择地址对应的列后，再开始转换", "请先选择地址对应的列后，再开始转换")
        {
            comboBoxAddress = AddColumnChoice("comboBoxAddress", "地址列", "address", "地址");
            FinishLayout();
        }

        protected override string[] ResultColumns
        {
            get { return new[] { "lat_gcj02", "lng_gcj02" }; }
        }

        protected override void PrepareRun()
        {
            addressColumn = comboBoxAddress.SelectedItem.ToString();
            geocodingUrl = ConfigurationManager.AppSettings["app_baidu_geocoding_url"];
            ak = ConfigurationManager.AppSettings["app_baidu_ak"];
        }

        protected override string KeyOf(DataRow row)
        {
            return row[addressColumn].ToString().Trim();
        }

        protected override string[] Lookup(string address)
        {
            // Both the address and the key are escaped, so spaces, ampersands or Chinese text in
            // the address cannot break the query string.
            string url = geocodingUrl + "?address=" + Uri.EscapeDataString(address) + "&output=json&ak=" + Uri.EscapeDataString(ak);
            string json;
            using (WebClient web = new WebClient { Encoding = Encoding.UTF8 })
                json = web.DownloadString(url);
            JObject reply = JObject.Parse(json);
            // A nonzero status gives the same empty array that a failed lookup gets in RunAsync,
            // so every row with this address keeps empty result columns.
            if ((int)reply["status"] != 0)
                return new string[0];
            JToken location = reply["result"]["location"];
            PointLatLng gcj02 = ConvertGPS.bd09_To_Gcj02(new PointLatLng((double)location["lat"], (double)location["lng"]));
            // The "R" format keeps enough digits to parse back to the same double, and the
            // invariant culture always writes a dot as the decimal point.
            return new[] { gcj02.Lat.ToString("R", CultureInfo.InvariantCulture), gcj02.Lng.ToString("R", CultureInfo.InvariantCulture) };
        }
    }
}
