using System.Data;
using System.Windows.Forms;

namespace belmeTec
{
    /// <summary>
    /// Batch tool: each row's address from the web service's getAddressByLatLng, the call that the
    /// main window's 经纬度坐标查询 makes; "err" leaves the address empty.
    /// </summary>
    public class frmLatLng2Address : LookupBatchToolForm
    {
        private readonly ComboBox comboBoxLat;
        private readonly ComboBox comboBoxLng;
        private readonly ComboBox comboBoxType;
        private string latColumn, lngColumn, gpsType;

        public frmLatLng2Address(string imei)
            : base("布谷鸟 - 经纬度转地址", "请先导入文件，选择经纬度对应的列后，再开始转换", "请先选择经纬度对应的列后，再开始转换")
        {
            comboBoxLat = AddColumnChoice("comboBoxLat", "纬度列", "lat", "纬度");
            comboBoxLng = AddColumnChoice("comboBoxLng", "经度列", "lng", "lon", "经度");
            comboBoxType = AddOptionChoice("comboBoxType", "坐标系", "WGS84", "GCJ02", "BD09");
            FinishLayout();
        }

        protected override string[] ResultColumns
        {
            get { return new[] { "address_web" }; }
        }

        protected override void PrepareRun()
        {
            latColumn = comboBoxLat.SelectedItem.ToString();
            lngColumn = comboBoxLng.SelectedItem.ToString();
            // The same type names that the main window sends: wgs84, gcj02, bd09.
            gpsType = comboBoxType.SelectedItem.ToString().ToLower();
        }

        protected override string KeyOf(DataRow row)
        {
            return TryLatLng(row[latColumn], row[lngColumn], out _, out _)
                ? row[latColumn].ToString().Trim() + "," + row[lngColumn].ToString().Trim()
                : "";
        }

        protected override string[] Lookup(string key)
        {
            string address = CallService(client => client.getAddressByLatLng(key, gpsType));
            return new[] { address == "err" ? "" : address };
        }
    }
}
