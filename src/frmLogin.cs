using ExcelDataReader;
using NPOI.HSSF.UserModel;
using belmeTec.ServiceRefereixvonia;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.SS.UserModel;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;

namespace belmeTec
{
    public partial class frmLogin : System.Windows.Forms.Form
    {
        private static string aeskey = "AES_KEY_PLACEHOLDER";

        public string imei;
        public string realimei;
        public string password;
        public string isRemeberMe;
        public string isAutoLogin;
        public string vip_overtime;
        private bool isNormalizingLoginWidth;
        private bool isCenteringVersionLabel;
        Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        AppSettingsSection app;
        /// <summary>
        /// Reads saved settings. Every key read here must exist in the config, or Value throws
        /// NullReferenceException.
        /// </summary>
        public frmLogin()
        {
            InitializeComponent();

            app = configuration.AppSettings;

            checkBoxAutoLogin.Enabled = false;
            checkBoxRemeberMe.Enabled = false;

            labelVesion.Text = "Version "+ app.Settings["app_version"].Value.ToString();

            string str_imei = app.Settings["app_set_imei"].Value.ToString();
            // An empty stored identifier means nothing is saved. The password and flags are then
            // not read or decrypted.
            if (str_imei.Equals(string.Empty))
            {
                txtImei.Text = "";
                txtPassword.Text = "";
            }
            else
            {
                txtImei.Text = aes64.AESDecrypt(app.Settings["app_set_imei"].Value.ToString(), aeskey);
                txtPassword.Text = aes64.AESDecrypt(app.Settings["app_set_password"].Value.ToString(), aeskey);
                if (app.Settings["app_set_remeberme"].Value.ToString().Equals("yes"))
                {
                    checkBoxRemeberMe.Checked = true;
                }
                else
                {
                    checkBoxRemeberMe.Checked = false;
                }
                if (app.Settings["app_set_autologin"].Value.ToString().Equals("yes"))
                {
                    checkBoxAutoLogin.Checked = true;
                }
                else
                {
                    checkBoxAutoLogin.Checked = false;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This runs again on Shown. When the width is already within 1 pixel, the method only
            // recentres the label.
            NormalizeLoginClientWidth();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            NormalizeLoginClientWidth();
            CenterVersionLabel();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            CenterVersionLabel();
        }

#if !MONO
        protected override void OnDpiChanged(DpiChangedEventArgs e)
        {
            base.OnDpiChanged(e);
            if (IsHandleCreated && !IsDisposed)
            {
                // Deferred until the DPI change has finished rescaling the controls. IsDisposed is
                // checked again because the form may close before the queued call runs.
                BeginInvoke(new Action(() =>
                {
                    if (!IsDisposed)
                    {
                        NormalizeLoginClientWidth();
                        CenterVersionLabel();
                    }
                }));
            }
        }
#endif

        private void NormalizeLoginClientWidth()
        {
            if (isNormalizingLoginWidth || btnLogin == null || pictureBox2 == null || pictureBox3 == null)
            {
                return;
            }

            int leftPadding = Math.Min(btnLogin.Left, Math.Min(pictureBox2.Left, pictureBox3.Left));
            int rightEdge = Math.Max(btnLogin.Right, Math.Max(txtImei.Right, txtPassword.Right));
            // The right margin mirrors the left one. With the designer layout, leftPadding is 36
            // and rightEdge is 205 (36+169 for the button, 60+145 for the text boxes), so the
            // width is 241.
            int expectedClientWidth = Math.Max(1, leftPadding + rightEdge);
            // A difference of 1 pixel or less is left alone. The designer width of 240 against 241
            // therefore causes no resize, and rounding after DPI scaling does not make the window
            // jitter.
            if (Math.Abs(ClientSize.Width - expectedClientWidth) <= 1)
            {
                CenterVersionLabel();
                return;
            }

            // This flag stops nested calls while the size and location are being changed.
            isNormalizingLoginWidth = true;
            try
            {
                // The centre is taken before the resize, so the window grows or shrinks around the
                // same point.
                Point center = new Point(Left + Width / 2, Top + Height / 2);
                ClientSize = new Size(expectedClientWidth, ClientSize.Height);

                Rectangle workingArea = Screen.FromControl(this).WorkingArea;
                int nextLeft = center.X - Width / 2;
                int nextTop = center.Y - Height / 2;
                // Keeps the window inside the screen's working area. If the window is wider than
                // that area, Max wins and the left edge lines up with the area.
                nextLeft = Math.Max(workingArea.Left, Math.Min(nextLeft, workingArea.Right - Width));
                nextTop = Math.Max(workingArea.Top, Math.Min(nextTop, workingArea.Bottom - Height));
                Location = new Point(nextLeft, nextTop);
            }
            finally
            {
                isNormalizingLoginWidth = false;
            }

            CenterVersionLabel();
        }

        private void CenterVersionLabel()
        {
            if (isCenteringVersionLabel || labelVesion == null || labelVesion.IsDisposed)
            {
                return;
            }
            if (ClientSize.Width <= 0)
            {
                return;
            }

            // SetBounds raises Layout, which calls back into this method through OnLayout. The
            // flag ends that recursion.
            isCenteringVersionLabel = true;
            try
            {
                // AutoSize must be off or the width set below would not hold. The label spans the
                // whole client area and centres its text.
                labelVesion.AutoSize = false;
                labelVesion.TextAlign = ContentAlignment.MiddleCenter;
                // Only X and Width are applied, so Top and Height stay as laid out.
                labelVesion.SetBounds(0, labelVesion.Top, ClientSize.Width, labelVesion.Height, BoundsSpecified.X | BoundsSpecified.Width);
            }
            finally
            {
                isCenteringVersionLabel = false;
            }
        }

        private void linkLabelReg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(@"www.vendor-site.example/helpme.html");
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Environment.Exit ends the process without closing the other forms.
                System.Environment.Exit(System.Environment.ExitCode);
            }
            catch (Exception a)
            {
                this.Close();
            }          
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            imei = "";
            password = "";
            // Blanking the identifier makes the next start treat the login as not saved.
            app.Settings["app_set_imei"].Value = imei.ToString();
            app.Settings["app_set_remeberme"].Value = "no";
            app.Settings["app_set_autologin"].Value = "no";
            app.Settings["app_set_password"].Value = password.ToString();
            //保存更改
            configuration.Save(ConfigurationSaveMode.Modified);

            MessageBox.Show("退出账号成功!\r\n\r\n点击确定退出本程序", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Information);
            try
            {
                Application.Exit();
            }
            catch (Exception v) {
                this.Close();
            }
        }

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Application.Exit();
            }
            catch (Exception s)
            {
                this.Close();
            }
        }

        private void linkLabelReg_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmRegNavi aa = new frmRegNavi();
            aa.Show();
        }

        private void linkLabelResetPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(@"www.vendor-site.example/modifyPassword.aspx");

        }

        private void linkLabelHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(@"www.vendor-site.example");
        }
        /// <summary>
        /// Returns true only when the first date is strictly later. Equal dates give false.
        /// </summary>
        public bool date_compare(String dateStr1, String dateStr2)
        {
            DateTime dtime1;
            DateTime dtime2;
            //string格式转成datetime
            dtime1 = Convert.ToDateTime(dateStr1);
            dtime2 = Convert.ToDateTime(dateStr2);
            //返回值0表示dtime1==dtime2,返回值－1表示dtime1<dtime2,返回值1表示dtime1>dtime2
            int result = DateTime.Compare(dtime1, dtime2);
            bool flag = false;
            if (result > 0)
                flag = true;
            return flag;
        }
        private void btnLogin_Click(object sender, EventArgs e)
        {
            imei = txtImei.Text.ToString().Replace(@"'", "");
            password = txtPassword.Text.ToString().Replace(@"'", "");
            // Accepts 14 or 15 characters, counted after single quotes are removed.
            if (imei.Length > 13 && imei.Length < 16)
            {
                if (checkBoxRemeberMe.Checked)
                {
                    isRemeberMe = "yes";
                }
                else 
                {
                    isRemeberMe = "no";
                }
                if (checkBoxAutoLogin.Checked)
                {
                    isAutoLogin = "yes";
                }
                else 
                {
                    isAutoLogin = "no";
                }
                try
                {
                    // The key carries the local date as 8 digits, so the encrypted identifier
                    // changes every calendar day.
                    string dtime = System.DateTime.Now.ToString("yyyyMMdd");
                    string key = "KEY_PREF" + dtime;
                    string EmailEncyptText = aes64.AesEncryptNew(imei, key);

                    ServiceSoapClient xh1 = new ServiceSoapClient();
                    // Called on a pool thread: under Mono a synchronous web service call made on the UI
                    // thread, whose WinForms synchronization context is not pumped while it waits, can
                    // stall until it times out.
                    string imeiXhStr = System.Threading.Tasks.Task.Run(() => xh1.pc_api_get_user_info_by_imei_password(EmailEncyptText, imei, password)).GetAwaiter().GetResult();

                    // The cast throws if the reply is not a JSON object. A missing field gives
                    // null, and its ToString throws. Both cases land in the catch below.
                    JObject jo = (JObject)JsonConvert.DeserializeObject(imeiXhStr);
                    if (jo["status"].ToString().Equals("200"))
                    {
                        // A JSON boolean prints as "True", so the string "true" would not match.
                        if (jo["cIsVip"].ToString().Equals("True"))
                        {
                            if (jo["cVipOvertime"].ToString().Equals(string.Empty))
                            {
                                MessageBox.Show("抱歉，PC版本仅对会员开放，您可在手机APP内按提示购买激活码", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                // Expiry is checked against the server's time, not the local
                                // clock. Expiry equal to server time counts as expired.
                                if (date_compare(jo["cVipOvertime"].ToString(), jo["cServertime"].ToString()))
                                {
                                    realimei = imei;
                                    vip_overtime = jo["cVipOvertime"].ToString();
                                    app.Settings["app_set_imei"].Value = aes64.AESEncrypt(imei.ToString(), aeskey);
                                    app.Settings["app_set_remeberme"].Value = isRemeberMe.ToString();
                                    app.Settings["app_set_autologin"].Value = isAutoLogin.ToString();
                                    app.Settings["app_set_password"].Value = aes64.AESEncrypt(txtPassword.Text.ToString(), aeskey);

                                    // These three flags are stored encrypted with the same key as
                                    // the credentials.
                                    app.Settings["app_set_face_fix"].Value = aes64.AESEncrypt(jo["cIsFaceFixMustVip"].ToString(), aeskey);
                                    app.Settings["app_set_cell_lot"].Value = aes64.AESEncrypt(jo["cIsCellLostSearchMustVip"].ToString(), aeskey);
                                    app.Settings["app_set_gps_convert"].Value = aes64.AESEncrypt(jo["cIsPcGpsConvertMustVip"].ToString(), aeskey);

                                    // These two values are stored as plain text.
                                    app.Settings["app_set_isshow_chatgpt"].Value = jo["cAndroidIsShowChatGPT"].ToString();
                                    app.Settings["app_set_cAndroidChatGPTPassword"].Value = jo["cAndroidChatGPTPassword"].ToString();

                                    string cIsIphoneZeusShow = jo["isOpenZeus"].ToString();
                                    string cIosZeusUrl = jo["cZeusUrl"].ToString();

                                    //保存更改
                                    configuration.Save(ConfigurationSaveMode.Modified);
                                    frmConfig.ReloadAppSettings();
                                    frmMainIxvonia mb = new frmMainIxvonia(realimei.ToString(), password.ToString(),vip_overtime.ToString(), cIsIphoneZeusShow, cIosZeusUrl);
                                    this.Hide();
                                    // ShowDialog blocks until the main window closes, and only
                                    // then is this form disposed.
                                    mb.ShowDialog();
                                    this.Dispose();
                                }
                                else
                                {
                                    MessageBox.Show("抱歉，您的会员已过期，可在手机APP内按提示购买激活码", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }else{
                            MessageBox.Show("抱歉，PC版本仅对会员开放，您可在手机APP内按提示购买激活码", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // Any status other than "200" is shown together with the server's msg
                        // text.
                        MessageBox.Show("抱歉，登录失败!\r\n账号或密码错误\n" + jo["msg"].ToString(), "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception r)
                {
                    MessageBox.Show("抱歉，登录失败!\r\n" + r.ToString(), "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("IMEI输入错误,必须为15位", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtImei.Focus();
            }
        }
    }
}
