/*
 * Compares two face photos. Each picker stores the chosen file's path and shows the photo. The
 * compare button sends both files as Base64, together with the decrypted IMEI and its token, to
 * the web service on a pool thread. The JSON reply becomes either a similarity percentage or the
 * service's message in the result label. The button stays disabled while a call is in flight, so a
 * second one cannot start.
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
    /// 人像比对: two photos through the web service's tencent_renlian_bidui_api, which answers
    /// {"code":0,"similarity":…} or {"code":…,"msg":…}.
    /// </summary>
    public class frmFaceCompare : Form
    {
        /// <summary>
        /// Key text for the stored IMEI. AESDecrypt hashes it into a 256-bit key, so it has to
        /// match the key text the IMEI was encrypted with.
        /// </summary>
        private static string aeskey = "AES_KEY_PLACEHOLDER";

        private readonly string imei;
        private readonly PictureBox pictureBoxA;
        private readonly PictureBox pictureBoxB;
        private readonly Button buttonCompare;
        private readonly Label labelResult;
        private string photoA;
        private string photoB;

        /// <summary>The IMEI is the logged-in one, saved encrypted by the login.</summary>
        public frmFaceCompare()
        {
            // AESDecrypt gives "" for a missing or undecryptable setting, so imei can be empty
            // here and is only judged by the service.
            imei = aes64.AESDecrypt(ConfigurationManager.AppSettings.Get("app_set_imei"), aeskey);
            pictureBoxA = new PictureBox { BorderStyle = BorderStyle.FixedSingle, Location = new Point(20, 20), Size = new Size(240, 240), SizeMode = PictureBoxSizeMode.Zoom };
            pictureBoxB = new PictureBox { BorderStyle = BorderStyle.FixedSingle, Location = new Point(280, 20), Size = new Size(240, 240), SizeMode = PictureBoxSizeMode.Zoom };
            Button buttonA = new Button { Name = "buttonPhotoA", Location = new Point(80, 270), Size = new Size(120, 30), Text = "选择照片A", UseVisualStyleBackColor = true };
            Button buttonB = new Button { Name = "buttonPhotoB", Location = new Point(340, 270), Size = new Size(120, 30), Text = "选择照片B", UseVisualStyleBackColor = true };
            buttonCompare = new Button { Name = "buttonCompare", Location = new Point(210, 315), Size = new Size(120, 36), Text = "开始比对", UseVisualStyleBackColor = true };
            labelResult = new Label { Name = "labelResult", Location = new Point(20, 365), Size = new Size(500, 24), TextAlign = ContentAlignment.MiddleCenter };
            // When Choose returns null, the earlier path is kept, so a picker that yields no file
            // never clears a photo already chosen.
            buttonA.Click += (sender, e) => photoA = FacePhoto.Choose(this, pictureBoxA) ?? photoA;
            buttonB.Click += (sender, e) => photoB = FacePhoto.Choose(this, pictureBoxB) ?? photoB;
            buttonCompare.Click += buttonCompare_Click;
            Controls.AddRange(new Control[] { pictureBoxA, pictureBoxB, buttonA, buttonB, buttonCompare, labelResult });
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(540, 400);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "布谷鸟 - 人像比对";
            // Styled once the form has its size, since the style keeps the button's distance from the right edge.
            UiStyle.ApplyPrimaryActionButton(buttonCompare);
        }

        private async void buttonCompare_Click(object sender, EventArgs e)
        {
            if (photoA == null || photoB == null)
            {
                MessageBox.Show("请先选择两张照片，再开始比对", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both files are read and encoded before the call, so the pool thread only needs the
            // two strings.
            string imageA = Convert.ToBase64String(File.ReadAllBytes(photoA));
            string imageB = Convert.ToBase64String(File.ReadAllBytes(photoB));
            buttonCompare.Enabled = false;
            labelResult.Text = "正在比对…";
            try
            {
                JObject reply = JObject.Parse(await Task.Run(() => new ServiceSoapClient().tencent_renlian_bidui_api(imei, FacePhoto.Token(imei), imageA, imageB)));
                // Only code 0 reads similarity, which is shown as sent with a "%" appended. Any
                // other code shows the service's msg instead.
                labelResult.Text = (int)reply["code"] == 0 ? "相似度：" + reply["similarity"] + "%" : "比对失败：" + reply["msg"];
            }
            catch (Exception ex)
            {
                labelResult.Text = "比对失败：" + ex.Message;
            }
            finally
            {
                // The button comes back after a success, a failed reply or an exception alike.
                buttonCompare.Enabled = true;
            }
        }
    }
}
