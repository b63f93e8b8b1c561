/*
 * Shows a fixed-size, centred dialog with the app picture on the left and the registration steps
 * beside it. It only displays content and attaches no event handlers.
 */
using System.Drawing;
using System.Windows.Forms;

namespace belmeTec
{
    /// <summary>
    /// 注册账号: registration and membership are bought in the Android app, which the picture
    /// leads to.
    /// </summary>
    public class frmRegNavi : Form
    {
        public frmRegNavi()
        {
            PictureBox pictureBoxApp = new PictureBox { Name = "pictureBoxApp", Image = Properties.Resources.app, Location = new Point(30, 20), Size = new Size(220, 220), SizeMode = PictureBoxSizeMode.Zoom };
            Label labelGuide = new Label
            {
                Name = "labelGuide",
                Location = new Point(270, 30),
                Size = new Size(300, 200),
                Text = "注册账号与开通会员均在布谷鸟基站安卓APP内完成：\r\n\r\n1. 扫描左侧二维码，下载并安装安卓APP；\r\n2. 在APP内注册账号，并按提示购买激活码开通会员；\r\n3. 回到PC版，用APP中的IMEI和密码登录。"
            };
            Controls.Add(pictureBoxApp);
            Controls.Add(labelGuide);
            // The 600-wide client area fits both controls side by side: the picture spans x 30 to
            // 250 and the label x 270 to 570.
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(600, 260);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "布谷鸟 - 注册账号";
        }
    }
}
