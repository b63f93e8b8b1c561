/*
 * Converts the coordinates in two chosen columns of an imported table from one of three coordinate
 * systems to another. The constructor adds the column and system choices. PrepareRun copies the
 * current selections into fields. KeyOf and Lookup both read those fields, so PrepareRun's values
 * must be in place before either runs. KeyOf turns a row into a text key, and Lookup parses that
 * key back into numbers and converts them.
 */
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using GPSConvert;

namespace belmeTec
{
    /// <summary>
    /// Batch tool: converts each row's latitude and longitude from one coordinate system to
    /// another (WGS84, GCJ02, BD09).
    /// </summary>
    public class frmGpsTypeConvert : LookupBatchToolForm
    {
        private static readonly string[] Systems = { "WGS84", "GCJ02", "BD09" };

        private readonly ComboBox comboBoxLat;
        private readonly ComboBox comboBoxLng;
        private readonly ComboBox comboBoxFrom;
        private readonly ComboBox comboBoxTo;
        /// <summary>
        /// Set by PrepareRun. ResultColumns also reads to, and calling ToLower on it needs it to be
        /// non-null.
        /// </summary>
        private string latColumn, lngColumn, from, to;

        public frmGpsTypeConvert(string imei)
            : base("布谷鸟 - 坐标系转换", "请先导入文件，选择经纬度对应的列后，再开始转换", "请先选择经纬度对应的列后，再开始转换")
        {
            comboBoxLat = AddColumnChoice("comboBoxLat", "纬度列", "lat", "纬度");
            comboBoxLng = AddColumnChoice("comboBoxLng", "经度列", "lng", "lon", "经度");
            comboBoxFrom = AddOptionChoice("comboBoxFrom", "原坐标系", Systems);
            comboBoxTo = AddOptionChoice("comboBoxTo", "转换为", Systems);
            // Index 1 of Systems is GCJ02.
            comboBoxTo.SelectedIndex = 1;
            FinishLayout();
        }

        protected override string[] ResultColumns
        {
            // A target of "BD09" gives the columns "lat_bd09" and "lng_bd09".
            get { return new[] { "lat_" + to.ToLower(), "lng_" + to.ToLower() }; }
        }

        protected override void PrepareRun()
        {
            latColumn = comboBoxLat.SelectedItem.ToString();
            lngColumn = comboBoxLng.SelectedItem.ToString();
            from = comboBoxFrom.SelectedItem.ToString();
            to = comboBoxTo.SelectedItem.ToString();
        }

        protected override string KeyOf(DataRow row)
        {
            // The "R" round-trip format keeps every digit, so the double.Parse calls in Lookup
            // recover the same values. A row that TryLatLng rejects gives the empty key.
            return TryLatLng(row[latColumn], row[lngColumn], out double lat, out double lng)
                ? lat.ToString("R", CultureInfo.InvariantCulture) + "," + lng.ToString("R", CultureInfo.InvariantCulture)
                : "";
        }

        protected override string[] Lookup(string key)
        {
            // A key such as "31.2,121.5" splits into latitude 31.2 at index 0 and longitude 121.5
            // at index 1.
            string[] parts = key.Split(',');
            PointLatLng p = Convert(new PointLatLng(double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture)), from, to);
            return new[] { p.Lat.ToString("R", CultureInfo.InvariantCulture), p.Lng.ToString("R", CultureInfo.InvariantCulture) };
        }

        private static PointLatLng Convert(PointLatLng p, string from, string to)
        {
            // The two names are joined as "from>to". A same-system pair such as "GCJ02>GCJ02", or
            // any pair not listed, falls to default, which returns the point unchanged.
            switch (from + ">" + to)
            {
                case "WGS84>GCJ02": return ConvertGPS.wgs84_To_Gcj02(p);
                case "WGS84>BD09": return ConvertGPS.wgs84_To_bd09(p);
                case "GCJ02>WGS84": return ConvertGPS.gcj02_To_Wgs84(p);
                case "GCJ02>BD09": return ConvertGPS.gcj02_To_Bd09(p);
                case "BD09>WGS84": return ConvertGPS.bd09_To_Wgs84(p);
                case "BD09>GCJ02": return ConvertGPS.bd09_To_Gcj02(p);
                default: return p;
            }
        }
    }
}
