using System;
using System.Configuration;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace belmeTec
{
    /// <summary>
    /// The announcement at app_announcement_url, shown once in a message box owned by the form
    /// that schedules it. No announcement, or a failed read, shows nothing.
    /// </summary>
    public static class AnnouncementService
    {
        /// <summary>Returns at once and never throws; the read runs in the background.</summary>
        public static void Schedule(Form owner)
        {
            Task.Run(() =>
            {
                try
                {
                    string text;
                    using (WebClient web = new WebClient { Encoding = Encoding.UTF8 })
                        text = web.DownloadString(ConfigurationManager.AppSettings["app_announcement_url"]).Trim();
                    if (text.Length > 0 && !owner.IsDisposed && owner.IsHandleCreated)
                        owner.BeginInvoke(new Action(() => MessageBox.Show(owner, text, "公告", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                }
                catch (Exception)
                {
                    // No announcement is served, or it could not be read: nothing is shown.
                }
            });
        }
    }
}
