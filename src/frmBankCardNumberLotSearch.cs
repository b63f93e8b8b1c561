using System.Data;
using System.Windows.Forms;

namespace belmeTec
{
    /// <summary>
    /// Batch tool: each card number through the web service's get_bank_bin_info_by_card_num, read
    /// as the main window reads it ("ok,card,bank,card name,type,code", otherwise the reason in
    /// the third field). A number shorter than 16 characters is refused as the main window
    /// refuses it.
    /// </summary>
    public class frmBankCardNumberLotSearch : LookupBatchToolForm
    {
        private readonly ComboBox comboBoxCard;
        private string cardColumn;

        public frmBankCardNumberLotSearch()
            : base("布谷鸟 - 银行卡号批量查询", "请先导入文件，选择银行卡号对应的列后，再开始查询", "请先选择银行卡号对应的列后，再开始查询")
        {
            comboBoxCard = AddColumnChoice("comboBoxCard", "卡号列", "card", "卡号", "银行卡");
            FinishLayout();
        }

        protected override string[] ResultColumns
        {
            get { return new[] { "银行名称_web", "银行卡名称_web", "银行卡类型_web", "银行代码_web", "查询信息_web" }; }
        }

        protected override void PrepareRun()
        {
            cardColumn = comboBoxCard.SelectedItem.ToString();
        }

        protected override string KeyOf(DataRow row)
        {
            return row[cardColumn].ToString().Replace(" ", "").Replace("'", "");
        }

        protected override string[] Lookup(string card)
        {
            if (card.Length < 16)
                return new[] { "", "", "", "", "银行卡号长度不正确，国内卡号一般为16或19位" };
            string[] words = CallService(client => client.get_bank_bin_info_by_card_num(card)).Split(',');
            return words[0] == "ok"
                ? new[] { words[2], words[3], words[4], words[5], "查询成功" }
                : new[] { "", "", "", "", words[2] };
        }
    }
}
