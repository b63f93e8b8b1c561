/*
 * Looks up each row's phone number through the web service and writes province, city, operator and
 * a message. PrepareRun fixes the column, KeyOf cleans the cell, and Lookup splits the
 * comma-separated answer.
 */
using System.Data;
using System.Windows.Forms;

namespace belmeTec
{
    /// <summary>
    /// Batch tool: each phone number's province, city and operator from the web service's
    /// get_phone_region ("ok,province,city,operator", or "err,reason").
    /// </summary>
    public class frmPhoneRegionLotSearch : LookupBatchToolForm
    {
        private readonly ComboBox comboBoxPhone;
        private string phoneColumn;

        public frmPhoneRegionLotSearch(string imei)
            : base("布谷鸟 - 手机号码批量查询归属地", "请先导入文件，选择手机号码对应的列后，再开始查询", "请先选择手机号码对应的列后，再开始查询")
        {
            comboBoxPhone = AddColumnChoice("comboBoxPhone", "号码列", "phone", "mobile", "手机", "号码");
            FinishLayout();
        }

        protected override string[] ResultColumns
        {
            get { return new[] { "省份_web", "城市_web", "运营商_web", "查询信息_web" }; }
        }

        protected override void PrepareRun()
        {
            phoneColumn = comboBoxPhone.SelectedItem.ToString();
        }

        protected override string KeyOf(DataRow row)
        {
            // Spaces and apostrophes are dropped, so "'138 0000 0000" becomes "13800000000".
            return row[phoneColumn].ToString().Replace(" ", "").Replace("'", "");
        }

        protected override string[] Lookup(string phone)
        {
            string[] words = CallService(client => client.get_phone_region(phone)).Split(',');
            // Only an "ok" answer with at least four words fills the three columns. Otherwise word
            // 1 becomes the message, or word 0 when there is no comma, so "err,reason" gives
            // "reason".
            return words[0] == "ok" && words.Length >= 4
                ? new[] { words[1], words[2], words[3], "查询成功" }
                : new[] { "", "", "", words.Length > 1 ? words[1] : words[0] };
        }
    }
}
