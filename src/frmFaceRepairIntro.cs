/*
 * Repairs one face photo. The chosen file's path is kept, and the repair button first checks the
 * VIP setting. It then sends the photo as Base64 with its extension to the service and fetches the
 * finished image by the returned task id. Both calls run in turn on one client on a pool thread. A
 * nonzero code in either reply is thrown as its msg, so the single catch reports every failure.
 * The repaired bytes are written beside the source and shown in the right-hand box.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using belmeTec.ServiceRefereixvonia;
using Newtonsoft.Json.Linq;

namespace belmeTec
{
    /// <summary>
    /// 人像修复: a photo goes to tencent_face_image_fix_api ({"code":0,"task_id":…}), the result is
    /// fetched with tencent_face_image_fix_down_by_taget_id ({"code":0,"image":base64}), shown, and
    /// saved beside the photo as "&lt;name&gt;_修复&lt;ext&gt;". VIP-only when app_set_face_fix decrypts
    /// to "True".
    /// </summary>
    public class frmFaceRepairIntro : Form
    {
        /// <summary>
        /// Key text for app_set_face_fix. AESDecrypt hashes it into the AES key, so it must match
        /// the key text used when the setting was saved.
        /// </summary>
        private static string aeskey = "AES_KEY_PLACEHOLDER";

        private readonly string imei;
        private readonly PictureBox pictureBoxSource;
        private readonly PictureBox pictureBoxResult;
        private readonly Button buttonRepair;
        private string photo;

        public frmFaceRepairIntro(string imeiInput)
        {
            // The IMEI comes from the caller here, unlike the compare form, which decrypts its own
            // from the settings.
            imei = imeiInput;
            pictureBoxSource = new PictureBox { BorderStyle = BorderStyle.FixedSingle, Location = new Point(20, 20), Size = new Size(240, 240), SizeMode = PictureBoxSizeMode.Zoom };
            pictureBoxResult = new PictureBox { Name = "pictureBoxResult", BorderStyle = BorderStyle.FixedSingle, Location = new Point(280, 20), Size = new Size(240, 240), SizeMode = PictureBoxSizeMode.Zoom };
            Button buttonChoose = new Button { Name = "buttonChoose", Location = new Point(80, 270), Size = new Size(120, 30), Text = "选择照片", UseVisualStyleBackColor = true };
            buttonRepair = new Button { Name = "buttonRepair", Location = new Point(340, 270), Size = new Size(120, 30), Text = "开始修复", UseVisualStyleBackColor = true };
            buttonChoose.Click += (sender, e) => photo = FacePhoto.Choose(this, pictureBoxSource) ?? photo;
            buttonRepair.Click += buttonRepair_Click;
            Controls.AddRange(new Control[] { pictureBoxSource, pictureBoxResult, buttonChoose, buttonRepair });
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(540, 320);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "布谷鸟 - 人像修复";
            // Styled once the form has its size, since the style keeps the button's distance from the right edge.
            UiStyle.ApplyPrimaryActionButton(buttonRepair);
        }

        private async void buttonRepair_Click(object sender, EventArgs e)
        {
            // The setting is stored encrypted; only the decrypted text "True" keeps the feature to VIPs.
            AppSettingsSection app = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings;
            // The file is read fresh on each click, so a value the login just saved counts. An
            // empty or undecryptable value decrypts to "" and lets the repair go on.
            if (aes64.AESDecrypt(app.Settings["app_set_face_fix"].Value, aeskey).Equals("True"))
            {
                MessageBox.Show("该功能仅对VIP开放，请在布谷鸟基站安卓APP版本中购买激活，然后再使用PC版的此功能", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (photo == null)
            {
                MessageBox.Show("请先选择需要修复的照片", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string image = Convert.ToBase64String(File.ReadAllBytes(photo));
            string extension = Path.GetExtension(photo);
            buttonRepair.Enabled = false;
            try
            {
                byte[] repaired = await Task.Run(() =>
                {
                    ServiceSoapClient client = new ServiceSoapClient();
                    // The first call only starts the task. The second is made at once with its
                    // task_id, with no wait or retry between them.
                    JObject task = JObject.Parse(client.tencent_face_image_fix_api(imei, FacePhoto.Token(imei), image, extension));
                    if ((int)task["code"] != 0)
                        throw new InvalidOperationException((string)task["msg"]);
                    JObject result = JObject.Parse(client.tencent_face_image_fix_down_by_taget_id((string)task["task_id"]));
                    if ((int)result["code"] != 0)
                        throw new InvalidOperationException((string)result["msg"]);
                    return Convert.FromBase64String((string)result["image"]);
                });
                // A photo at C:\p\a.jpg is saved as C:\p\a_修复.jpg, replacing any file of that
                // name. The ?? covers a root path, for which GetDirectoryName gives null.
                string savedPath = Path.Combine(Path.GetDirectoryName(photo) ?? string.Empty, Path.GetFileNameWithoutExtension(photo) + "_修复" + extension);
                File.WriteAllBytes(savedPath, repaired);
                // The preview is decoded only after the file is written, so a failed save skips
                // the preview and goes straight to the catch.
                pictureBoxResult.Image = Image.FromStream(new MemoryStream(repaired));
                MessageBox.Show("修复完成，已保存：" + savedPath, "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("人像修复失败：" + ex.Message, "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Re-enabling in finally brings the button back whether the repair succeeded, was
                // refused by the service or threw.
                buttonRepair.Enabled = true;
            }
        }
    }
}
