/*
 * Runs the IP, bank card and phone number batch tools through UiDriver.RunBatchTool and checks the
 * rows each one writes. It also checks that the phone and IMSI page opens its two tools from their
 * buttons and picture boxes. Each batch appends a message column. Rows the service cannot answer
 * keep empty data columns and give the reason there.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace belmeTec.Tests
{
    [Collection("service stand-in")]
    public class LookupToolsTests
    {
        [Fact]
        public void IpBatchReadsEachReplyAndRefusesMalformedIps()
        {
            // The first three addresses come from documentation and shared address ranges. 1.2.3
            // has only three parts and is refused as malformed.
            string input = UiDriver.WriteExcel("ips.xlsx", new[] { "IP" },
                new[] { "192.0.2.10" }, new[] { "203.0.113.5" }, new[] { "100.64.0.1" }, new[] { "1.2.3" });
            DataTable result = UiDriver.RunBatchTool(new frmIPLotToLatLng(), input, "请先导入文件，选择IP对应的列后，再开始查询", form => { });
            Assert.Equal(new object[] { "192.0.2.10", "北京市", "39.915119", "116.403963", "北京市东城区东长安街", "5000", "查询成功" }, result.Rows[0].ItemArray);
            // A region-only answer leaves the coordinate, address and radius columns empty and
            // reports that precise location is not supported.
            Assert.Equal(new object[] { "203.0.113.5", "广东省广州市", "", "", "", "", "该IP不支持精确定位" }, result.Rows[1].ItemArray);
            Assert.Equal("未找到该IP地址的归属地", result.Rows[2]["查询信息_web"]);
            Assert.Equal("您输入的IP地址格式不正确。", result.Rows[3]["查询信息_web"]);
        }

        [Fact]
        public void BankCardBatchFindsTheBankByTheLongestPrefix()
        {
            // The 19-digit and 16-digit numbers have accepted lengths. The 8-digit one is refused
            // because of its length.
            string input = UiDriver.WriteExcel("cards.xlsx", new[] { "name", "卡号" },
                new[] { "a", "6228480012345678901" }, new[] { "b", "6222020012345678" }, new[] { "c", "9999999999999999" }, new[] { "d", "62220200" });
            DataTable result = UiDriver.RunBatchTool(new frmBankCardNumberLotSearch(), input, "请先导入文件，选择银行卡号对应的列后，再开始查询", form => { });
            // Skip(2) drops the name and card number columns, so only the appended bank name, card
            // name, card type, bank code and message are compared.
            Assert.Equal(new object[] { "中国农业银行", "金穗通宝卡", "借记卡", "ABC", "查询成功" }, result.Rows[0].ItemArray.Skip(2));
            Assert.Equal(new object[] { "中国工商银行", "牡丹灵通卡", "借记卡", "ICBC", "查询成功" }, result.Rows[1].ItemArray.Skip(2));
            Assert.Equal(new object[] { "", "", "", "", "未找到该卡号的发卡行" }, result.Rows[2].ItemArray.Skip(2));
            Assert.Equal("银行卡号长度不正确，国内卡号一般为16或19位", result.Rows[3]["查询信息_web"]);
        }

        [Fact]
        public void PhonePageOpensItsToolsAndThePhoneToolFindsEachRegion()
        {
            using (frmNaviPhoneAndImsi page = new frmNaviPhoneAndImsi("860000000000001"))
            {
                page.Show();
                foreach (string entry in new[] { "buttonPhoneRegion", "pictureBoxPhoneRegion" })
                    using (Form tool = UiDriver.ClickForForm(page.Controls.Find(entry, true)[0]))
                        Assert.IsType<frmPhoneRegionLotSearch>(tool);
                foreach (string entry in new[] { "buttonImsi", "pictureBoxImsi" })
                    using (Form tool = UiDriver.ClickForForm(page.Controls.Find(entry, true)[0]))
                        Assert.Equal("860000000000001", UiDriver.Field<string>(Assert.IsType<frmImsiConvert>(tool), "imei"));
            }

            string input = UiDriver.WriteExcel("phones.xlsx", new[] { "手机号码" },
                new[] { "13800100000" }, new[] { "139 0531 1234" }, new[] { "19900000000" });
            DataTable result = UiDriver.RunBatchTool(new frmPhoneRegionLotSearch("860000000000001"), input, "请先导入文件，选择手机号码对应的列后，再开始查询", form => { });
            Assert.Equal(new object[] { "13800100000", "北京", "北京", "中国移动", "查询成功" }, result.Rows[0].ItemArray);
            Assert.Equal(new object[] { "139 0531 1234", "山东", "济南", "中国移动", "查询成功" }, result.Rows[1].ItemArray);
            Assert.Equal(new object[] { "19900000000", "", "", "", "未找到该号码的归属地" }, result.Rows[2].ItemArray);
        }
    }
}
