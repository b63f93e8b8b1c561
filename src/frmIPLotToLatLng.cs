/*
 * Looks up each row's IP address through the web service and splits the comma-separated answer
 * into six result columns. The constructor decrypts the stored IMEI and adds the IP column choice.
 * PrepareRun fixes the column, and KeyOf strips spaces from the cell. Lookup checks the address
 * format before it makes any call.
 */
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace belmeTec
{
    /// <summary>
    /// Batch tool: each IP through the web service's methodGetIPAddressFrom_HighAPI, the main
    /// window's IP query, read as backWorkerGetIP_RunWorkerCompleted reads it. A malformed IP is
    /// refused with the main window's message and not sent.
    /// </summary>
    public class frmIPLotToLatLng : LookupBatchToolForm
    {
        private static string aeskey = "AES_KEY_PLACEHOLDER";
        private static readonly Regex IpRegex = new Regex("^(?:(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.){3}(?:(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?))$");

        private readonly string imei;
        private readonly ComboBox comboBoxIP;
        private string ipColumn;

        /// <summary>The IMEI is the logged-in one, saved encrypted by the login.</summary>
        public frmIPLotToLatLng()
            : base("布谷鸟 - IP地址批量查询", "请先导入文件，选择IP对应的列后，再开始查询", "请先选择IP对应的列后，再开始查询")
        {
            // Decrypted once, when the form is built, and sent with every lookup.
            imei = aes64.AESDecrypt(ConfigurationManager.AppSettings.Get("app_set_imei"), aeskey);
            comboBoxIP = AddColumnChoice("comboBoxIP", "IP列", "ip");
            FinishLayout();
        }

        protected override string[] ResultColumns
        {
            get { return new[] { "归属地_web", "lat_web", "lng_web", "参考地址_web", "参考范围_web", "查询信息_web" }; }
        }

        protected override void PrepareRun()
        {
            ipColumn = comboBoxIP.SelectedItem.ToString();
        }

        protected override string KeyOf(DataRow row)
        {
            return row[ipColumn].ToString().Replace(" ", "");
        }

        protected override string[] Lookup(string ip)
        {
            if (!IpRegex.IsMatch(ip))
                return new[] { "", "", "", "", "", "您输入的IP地址格式不正确。" };
            // A null answer becomes an empty string. Splitting it gives a single empty word, which
            // is not "ok", so it falls through to the last return.
            string[] words = (CallService(client => client.methodGetIPAddressFrom_HighAPI(imei, ip)) ?? string.Empty).Split(',');
            // The answer is read by position. Word 0 is the status, word 1 may be "nvip", and word
            // 2 may be "low". Word 3 is the place, and words 4 to 7 fill lat, lng, reference
            // address and reference range.
            if (words[0] == "ok" && words[1] == "nvip")
                return new[] { words[3], "", "", "", "", "您不是赞助会员，无法查询精确位置" };
            if (words[0] == "ok" && words[2] == "low")
                return new[] { words[3], "", "", "", "", "该IP不支持精确定位" };
            if (words[0] == "ok")
                return new[] { words[3], words[4], words[5], words[6], words[7], "查询成功" };
            // For any status other than "ok", word 1 becomes the message when present. An answer
            // with no comma gets the not-found text built from the IP.
            return new[] { "", "", "", "", "", words.Length > 1 ? words[1] : "未找到IP地址：" + ip + "的归属地" };
        }
    }
}
