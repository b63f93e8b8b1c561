/*
 * Builds the AI navigation page. Three entries each open a site in the browser through Open. A
 * label shows the AI key, read from the executable's saved configuration file rather than from the
 * cached app settings.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace belmeTec
{
    /// <summary>
    /// AI大模型: an entry for each AI site, opened in the browser, and the account's AI key
    /// (app_set_cAndroidChatGPTPassword, which the login writes).
    /// </summary>
    public class frmAiNaviPage : NaviPageForm
    {
        public frmAiNaviPage()
            : base("布谷鸟 - AI大模型")
        {
            AddEntry("ChatGPT", Properties.Resources.chatgpt_navi, "ChatGPT", "OpenAI ChatGPT", () => Open("https://chatgpt.com/"));
            AddEntry("DeepSeek", Properties.Resources.deepseek_guanwang, "DeepSeek官网", "DeepSeek 官方网站", () => Open("https://chat.deepseek.com/"));
            AddEntry("DeepSeekScnet", Properties.Resources.deepseek_chaosuan, "DeepSeek超算", "超算互联网 DeepSeek", () => Open("https://chat.scnet.cn/"));
            // Reading the file through OpenExeConfiguration picks up the value the login saved,
            // even while ConfigurationManager.AppSettings still holds an older cached copy.
            string key = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["app_set_cAndroidChatGPTPassword"].Value;
            Controls.Add(new Label { Name = "labelAiKey", AutoSize = true, Location = new Point(26, 20), Text = "AI大模型密钥：" + key });
        }

        private static void Open(string address)
        {
            try
            {
                // Process.Start with a web address opens it with the system's handler. If that
                // throws, the user is shown the address to open by hand.
                Process.Start(address);
            }
            catch (Exception)
            {
                MessageBox.Show("无法打开浏览器，请手动访问：" + address, "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
