/*
 * Checks the login form in two ways. One test covers the 15-digit IMEI rule and the refusal text
 * shown for an account without PC access. The other covers credentials saved encrypted in the
 * settings being filled in when remember me is saved as yes, and the register link opening the
 * registration guide.
 */
using System.Windows.Forms;
using Xunit;

namespace belmeTec.Tests
{
    [Collection("service stand-in")]
    public class LoginTests
    {
        [Fact]
        public void LoginChecksTheImeiAndShowsTheServicesRefusal()
        {
            using (UiDriver ui = new UiDriver())
            using (frmLogin login = new frmLogin())
            {
                login.Show();
                Button button = UiDriver.Find<Button>(login, "btnLogin");
                UiDriver.Find<TextBox>(login, "txtImei").Text = "8600000000";
                // A 10-digit IMEI is refused with the message that 15 digits are required.
                Assert.Equal("IMEI输入错误,必须为15位", ui.ClickForMessage(button));
                UiDriver.Find<TextBox>(login, "txtImei").Text = "860000000000001";
                UiDriver.Find<TextBox>(login, "txtPassword").Text = "secret";
                // A refused login shows the failure text and leaves the login window open.
                Assert.Equal("抱歉，登录失败!\r\n账号或密码错误\n该账号未开通PC版会员，请在安卓APP内购买激活", ui.ClickForMessage(button));
                Assert.True(login.Visible);
            }
        }

        [Fact]
        public void SavedCredentialsAreFilledInAndRegisterOpensTheGuide()
        {
            // The IMEI and password are saved encrypted with aes64, and the form shows them
            // decrypted. The remember me flag is saved as plain yes.
            using (UiDriver.Setting("app_set_imei", aes64.AESEncrypt("860000000000001", "AES_KEY_PLACEHOLDER")))
            using (UiDriver.Setting("app_set_password", aes64.AESEncrypt("secret", "AES_KEY_PLACEHOLDER")))
            using (UiDriver.Setting("app_set_remeberme", "yes"))
            using (frmLogin login = new frmLogin())
            {
                login.Show();
                Assert.Equal("860000000000001", UiDriver.Find<TextBox>(login, "txtImei").Text);
                Assert.Equal("secret", UiDriver.Find<TextBox>(login, "txtPassword").Text);
                Assert.True(UiDriver.Find<CheckBox>(login, "checkBoxRemeberMe").Checked);

                LinkLabel register = UiDriver.Find<LinkLabel>(login, "linkLabelReg");
                // OnLinkClicked is protected, so it is called through reflection with the link's
                // first entry, raising LinkClicked as a user click would. FormOpenedBy returns the
                // form that call opened.
                using (Form guide = UiDriver.FormOpenedBy(() => typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(register, new object[] { new LinkLabelLinkClickedEventArgs(register.Links[0]) })))
                    Assert.IsType<frmRegNavi>(guide);
            }
        }
    }
}
