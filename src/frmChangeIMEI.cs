using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using belmeTec.ServiceRefereixvonia;

namespace belmeTec
{
    /// <summary>
    /// IMEI变更: moves the account from the old IMEI to the new one through the web service's
    /// changeAndroidRegInfoByIMEI, with the token made as the login makes it, and shows the reply.
    /// </summary>
    public class frmChangeIMEI : Form
    {
        private readonly TextBox txtOldImei;
        private readonly TextBox txtNewImei;
        private readonly Button btnSubmit;

        public frmChangeIMEI()
        {
            txtOldImei = new TextBox { Name = "txtOldImei", Location = new Point(110, 27), Size = new Size(220, 21) };
            txtNewImei = new TextBox { Name = "txtNewImei", Location = new Point(110, 62), Size = new Size(220, 21) };
            btnSubmit = new Button { Name = "btnSubmit", Location = new Point(200, 100), Size = new Size(100, 32), Text = "提交", UseVisualStyleBackColor = true };
            btnSubmit.Click += btnSubmit_Click;
            Controls.Add(new Label { AutoSize = true, Location = new Point(20, 30), Text = "原IMEI" });
            Controls.Add(new Label { AutoSize = true, Location = new Point(20, 65), Text = "新IMEI" });
            Controls.AddRange(new Control[] { txtOldImei, txtNewImei, btnSubmit });
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(360, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "布谷鸟 - IMEI变更";
            // Styled once the form has its size, since the style keeps the button's distance from the right edge.
            UiStyle.ApplyPrimaryActionButton(btnSubmit);
        }

        private async void btnSubmit_Click(object sender, EventArgs e)
        {
            // Apostrophes are removed and 14 or 15 characters are required, as the login checks.
            string oldImei = txtOldImei.Text.Replace("'", "");
            string newImei = txtNewImei.Text.Replace("'", "");
            if (oldImei.Length < 14 || oldImei.Length > 15 || newImei.Length < 14 || newImei.Length > 15)
            {
                MessageBox.Show("IMEI输入错误,必须为15位", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string token = aes64.AesEncryptNew(oldImei, "KEY_PREF" + DateTime.Now.ToString("yyyyMMdd"));
            btnSubmit.Enabled = false;
            try
            {
                string reply = await Task.Run(() => new ServiceSoapClient().changeAndroidRegInfoByIMEI(oldImei, newImei, token));
                string[] words = (reply ?? string.Empty).Split(',');
                string message = words[0] == "ok" ? "IMEI变更成功" : "IMEI变更失败：" + (words.Length > 1 ? words[1] : reply);
                MessageBox.Show(message, "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法连接到服务器，请稍候再试!\r\n" + ex.Message, "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                btnSubmit.Enabled = true;
            }
        }
    }
}
