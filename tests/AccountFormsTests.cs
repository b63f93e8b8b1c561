using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace belmeTec.Tests
{
    [Collection("service stand-in")]
    public class AccountFormsTests
    {
        [Fact]
        public void RegisterGuideShowsTheAppAndWhereToRegister()
        {
            using (frmRegNavi form = new frmRegNavi())
            {
                form.Show();
                Assert.NotNull(UiDriver.Find<PictureBox>(form, "pictureBoxApp").Image);
                Assert.Contains("在APP内注册账号", UiDriver.Find<Label>(form, "labelGuide").Text);
            }
        }

        [Fact]
        public void ImeiChangeIsCheckedThenRefusedByTheService()
        {
            using (UiDriver ui = new UiDriver())
            using (frmChangeIMEI form = new frmChangeIMEI())
            {
                form.Show();
                Button submit = UiDriver.Find<Button>(form, "btnSubmit");
                UiDriver.Find<TextBox>(form, "txtOldImei").Text = "8600000000";
                UiDriver.Find<TextBox>(form, "txtNewImei").Text = "860000000000002";
                Assert.Equal("IMEI输入错误,必须为15位", ui.ClickForMessage(submit));
                UiDriver.Find<TextBox>(form, "txtOldImei").Text = "'860000000000001";
                Assert.Equal("IMEI变更失败：IMEI变更未获授权，请在安卓APP内办理", ui.ClickForMessage(submit));
            }
        }

        [Fact]
        public void SettingsSaveTheMapChoiceForTheNextQuery()
        {
            using (UiDriver.Setting("app_set_mapshow_onlylaccid", "no"))
            {
                using (frmConfig form = new frmConfig())
                {
                    form.Show();
                    Assert.True(UiDriver.Find<RadioButton>(form, "radioLacCidAddress").Checked);
                    UiDriver.Find<RadioButton>(form, "radioOnlyLacCid").Checked = true;
                    UiDriver.Find<Button>(form, "buttonOk").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                Assert.Equal("yes", ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["app_set_mapshow_onlylaccid"].Value);
                Assert.Equal("yes", ConfigurationManager.AppSettings.Get("app_set_mapshow_onlylaccid"));
            }
        }

        [Fact]
        public void AiPageOpensEachSiteAndShowsTheAccountKey()
        {
            using (UiDriver.Setting("app_set_cAndroidChatGPTPassword", "sk-test-key"))
            using (UiDriver ui = new UiDriver())
            using (frmAiNaviPage page = new frmAiNaviPage())
            {
                page.Show();
                Assert.Equal("AI大模型密钥：sk-test-key", UiDriver.Find<Label>(page, "labelAiKey").Text);
                // This host has no browser, so each entry names the address it could not open.
                foreach (var entry in new[] { ("ChatGPT", "https://chatgpt.com/"), ("DeepSeek", "https://chat.deepseek.com/"), ("DeepSeekScnet", "https://chat.scnet.cn/") })
                {
                    Assert.Equal("无法打开浏览器，请手动访问：" + entry.Item2, ui.ClickForMessage(UiDriver.Find<Button>(page, "button" + entry.Item1)));
                    int count = ui.Messages.Count;
                    UiDriver.Click(UiDriver.Find<PictureBox>(page, "pictureBox" + entry.Item1));
                    ui.PumpUntil(() => ui.Messages.Count > count);
                    Assert.EndsWith(entry.Item2, ui.Messages.Last());
                }
            }
        }

        [Fact]
        public void FaceCompareGivesTheSimilarityOfTwoPhotos()
        {
            string face = Photo("face.png", Color.Black, Color.White);
            string other = Photo("other.png", Color.White, Color.Black);
            using (UiDriver ui = new UiDriver())
            using (frmFaceCompare form = new frmFaceCompare())
            {
                form.Show();
                Button compare = UiDriver.Find<Button>(form, "buttonCompare");
                Label result = UiDriver.Find<Label>(form, "labelResult");
                Choose(ui, form, "buttonPhotoA", face);
                Assert.Equal("请先选择两张照片，再开始比对", ui.ClickForMessage(compare));

                Choose(ui, form, "buttonPhotoB", face);
                compare.PerformClick();
                ui.PumpUntil(() => result.Text.StartsWith("相似度"));
                Assert.Equal("相似度：100%", result.Text);

                Choose(ui, form, "buttonPhotoB", other);
                compare.PerformClick();
                ui.PumpUntil(() => result.Text.StartsWith("相似度") && result.Text != "相似度：100%");
                Assert.Equal("相似度：0%", result.Text);
            }
        }

        [Fact]
        public void FaceRepairSavesThePhotoThatComesBackUnlessVipOnly()
        {
            string face = Photo("face.png", Color.Black, Color.White);
            using (UiDriver ui = new UiDriver())
            using (frmFaceRepairIntro form = new frmFaceRepairIntro("860000000000001"))
            {
                form.Show();
                Button repair = UiDriver.Find<Button>(form, "buttonRepair");
                Choose(ui, form, "buttonChoose", face);
                using (UiDriver.Setting("app_set_face_fix", aes64.AESEncrypt("True", "AES_KEY_PLACEHOLDER")))
                    Assert.StartsWith("该功能仅对VIP开放", ui.ClickForMessage(repair));

                string saved = Path.Combine(Path.GetDirectoryName(face), "face_修复.png");
                Assert.Equal("修复完成，已保存：" + saved, ui.ClickForMessage(repair));
                Assert.Equal(File.ReadAllBytes(face), File.ReadAllBytes(saved));
                Assert.NotNull(UiDriver.Find<PictureBox>(form, "pictureBoxResult").Image);
            }
        }

        private static void Choose(UiDriver ui, Form form, string button, string path)
        {
            ui.QueueFile(path);
            UiDriver.Find<Button>(form, button).PerformClick();
        }

        /// <summary>A 64×64 photo, left half one colour and right half the other.</summary>
        private static string Photo(string name, Color left, Color right)
        {
            string folder = Path.Combine(Path.GetTempPath(), "belmeTec-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            using (Bitmap bitmap = new Bitmap(64, 64))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.FillRectangle(new SolidBrush(left), 0, 0, 32, 64);
                    graphics.FillRectangle(new SolidBrush(right), 32, 0, 32, 64);
                }
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }
    }
}
