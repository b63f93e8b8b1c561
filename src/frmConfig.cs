using System;
using System.Configuration;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace belmeTec
{
    /// <summary>
    /// 设置: app_set_mapshow_onlylaccid, which the main window reads on each cell query ("yes": the
    /// map is told "addressIsMobile" instead of the cell's address).
    /// </summary>
    public class frmConfig : Form
    {
        private readonly RadioButton radioOnlyLacCid;
        private readonly RadioButton radioLacCidAddress;

        public frmConfig()
        {
            radioOnlyLacCid = new RadioButton { Name = "radioOnlyLacCid", AutoSize = true, Location = new Point(30, 250), Text = "地图仅显示LAC/CID" };
            radioLacCidAddress = new RadioButton { Name = "radioLacCidAddress", AutoSize = true, Location = new Point(300, 250), Text = "地图显示LAC/CID和地址" };
            PictureBox pictureOnlyLacCid = new PictureBox { Image = Properties.Resources.configOnlyLacCid1, Location = new Point(30, 20), Size = new Size(240, 220), SizeMode = PictureBoxSizeMode.Zoom };
            PictureBox pictureLacCidAddress = new PictureBox { Image = Properties.Resources.configOnlyLacCidAddress, Location = new Point(300, 20), Size = new Size(240, 220), SizeMode = PictureBoxSizeMode.Zoom };
            pictureOnlyLacCid.Click += (sender, e) => radioOnlyLacCid.Checked = true;
            pictureLacCidAddress.Click += (sender, e) => radioLacCidAddress.Checked = true;
            Button buttonOk = new Button { Name = "buttonOk", Location = new Point(360, 290), Size = new Size(85, 30), Text = "确定", UseVisualStyleBackColor = true };
            Button buttonCancel = new Button { Name = "buttonCancel", DialogResult = DialogResult.Cancel, Location = new Point(455, 290), Size = new Size(85, 30), Text = "取消", UseVisualStyleBackColor = true };
            buttonOk.Click += buttonOk_Click;
            Controls.AddRange(new Control[] { pictureOnlyLacCid, pictureLacCidAddress, radioOnlyLacCid, radioLacCidAddress, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(570, 335);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "布谷鸟 - 设置";

            bool onlyLacCid = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["app_set_mapshow_onlylaccid"].Value == "yes";
            radioOnlyLacCid.Checked = onlyLacCid;
            radioLacCidAddress.Checked = !onlyLacCid;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            configuration.AppSettings.Settings["app_set_mapshow_onlylaccid"].Value = radioOnlyLacCid.Checked ? "yes" : "no";
            configuration.Save(ConfigurationSaveMode.Modified);
            ReloadAppSettings();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// ConfigurationManager caches appSettings; after this the main window reads the saved
        /// values on its next query.
        /// </summary>
        internal static void ReloadAppSettings()
        {
            ConfigurationManager.RefreshSection("appSettings");
#if MONO
            // Mono's RefreshSection does nothing: dropping its cached configuration makes the next
            // read load the saved file. Mono builds the sections of the new one lazily, and not
            // safely for threads that create web service clients at the same moment, so the
            // sections that a client reads are built here first.
            object configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            configSystem?.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(configSystem, null);
            ConfigurationManager.GetSection("appSettings");
            new ServiceRefereixvonia.ServiceSoapClient().Abort();
#endif
        }
    }
}
