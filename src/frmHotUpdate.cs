using System;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace belmeTec
{
    public class frmHotUpdate : Form
    {
        private readonly HotUpdateCheckResult updateResult;
        private readonly HotUpdateManifest manifest;
        private readonly string currentVersion;
        private readonly bool isMandatory;

        private Panel updatePanel;
        private PictureBox logoBox;
        private Label lblTitle;
        private Label lblVersion;
        private Label lblStatus;
        private Label lblSize;
        private Label lblPercent;
        private Label lblNotesTitle;
        private TextBox txtReleaseNotes;
        private Panel progressBar;
        private Panel progressFill;
        private Button btnPrimary;
        private Button btnSecondary;
        private Button btnClose;
        private Button btnMinimize;

        private bool isWorking;
        private bool updateStarted;
        private bool updateCompleted;
        private long lastBytesReceived;
        private long lastTotalBytes;
        private int currentProgressPercent;
        private bool isApplyingDpiLayout;
        private Timer autoStartTimer;
        private int autoStartSecondsRemaining;

        /// <summary>
        /// The preparer receives a progress callback and returns the package that is then passed to
        /// InstallUpdate.
        /// </summary>
        public Func<Action<HotUpdateProgressInfo>, Task<PreparedHotUpdate>> PrepareUpdateAsync { get; set; }
        public Action<PreparedHotUpdate> InstallUpdate { get; set; }
        public Exception UpdateFailedException { get; private set; }

        public frmHotUpdate(HotUpdateCheckResult updateResult, string currentVersion)
        {
            this.updateResult = updateResult;
            this.manifest = updateResult == null ? null : updateResult.Manifest;
            // A blank version shows as "0" instead of an empty string.
            this.currentVersion = string.IsNullOrWhiteSpace(currentVersion) ? "0" : currentVersion;
            this.isMandatory = manifest != null && manifest.IsMandatory;

            InitializeComponent();
            ApplyManifest();
            Shown += FrmHotUpdate_Shown;
        }

        private void InitializeComponent()
        {
            updatePanel = new Panel();
            btnMinimize = new Button();
            btnClose = new Button();
            logoBox = new PictureBox();
            lblTitle = new Label();
            lblVersion = new Label();
            lblStatus = new Label();
            lblSize = new Label();
            lblPercent = new Label();
            progressBar = new Panel();
            progressFill = new Panel();
            lblNotesTitle = new Label();
            txtReleaseNotes = new TextBox();
            btnPrimary = new Button();
            btnSecondary = new Button();

            updatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)logoBox).BeginInit();
            progressBar.SuspendLayout();
            SuspendLayout();

            updatePanel.BackColor = Color.White;
            updatePanel.Controls.Add(btnMinimize);
            updatePanel.Controls.Add(btnClose);
            updatePanel.Controls.Add(logoBox);
            updatePanel.Controls.Add(lblTitle);
            updatePanel.Controls.Add(lblVersion);
            updatePanel.Controls.Add(lblStatus);
            updatePanel.Controls.Add(lblSize);
            updatePanel.Controls.Add(lblPercent);
            updatePanel.Controls.Add(progressBar);
            updatePanel.Controls.Add(lblNotesTitle);
            updatePanel.Controls.Add(txtReleaseNotes);
            updatePanel.Controls.Add(btnPrimary);
            updatePanel.Controls.Add(btnSecondary);
            updatePanel.Location = new Point(0, 0);
            updatePanel.Name = "updatePanel";
            updatePanel.Size = new Size(350, 430);
            updatePanel.TabIndex = 0;
            updatePanel.MouseDown += DragWindow_MouseDown;

            btnMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnMinimize.BackColor = Color.White;
            btnMinimize.Cursor = Cursors.Hand;
            btnMinimize.FlatAppearance.BorderSize = 0;
            btnMinimize.FlatAppearance.MouseDownBackColor = Color.FromArgb(232, 238, 245);
            btnMinimize.FlatAppearance.MouseOverBackColor = Color.FromArgb(245, 247, 250);
            btnMinimize.FlatStyle = FlatStyle.Flat;
            btnMinimize.Font = new Font("Segoe UI", 14F, FontStyle.Bold);
            btnMinimize.ForeColor = Color.FromArgb(108, 117, 132);
            btnMinimize.Location = new Point(270, 10);
            btnMinimize.Name = "btnMinimize";
            btnMinimize.Size = new Size(28, 26);
            btnMinimize.TabIndex = 0;
            btnMinimize.Text = "-";
            btnMinimize.UseVisualStyleBackColor = false;
            btnMinimize.Click += BtnMinimize_Click;

            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.BackColor = Color.White;
            btnClose.Cursor = Cursors.Hand;
            btnClose.FlatAppearance.BorderSize = 0;
            btnClose.FlatAppearance.MouseDownBackColor = Color.FromArgb(232, 238, 245);
            btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(245, 247, 250);
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font("Segoe UI", 14F, FontStyle.Bold);
            btnClose.ForeColor = Color.FromArgb(108, 117, 132);
            btnClose.Location = new Point(302, 10);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(28, 26);
            btnClose.TabIndex = 1;
            btnClose.Text = "x";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += BtnClose_Click;

            logoBox.BackColor = Color.White;
            logoBox.Image = global::belmeTec.Properties.Resources.logo_chaochao;
            logoBox.Location = new Point(138, 42);
            logoBox.Name = "logoBox";
            logoBox.Size = new Size(62, 62);
            logoBox.SizeMode = PictureBoxSizeMode.Zoom;
            logoBox.TabIndex = 2;
            logoBox.TabStop = false;

            lblTitle.Font = new Font("Microsoft YaHei UI", 10F, FontStyle.Bold);
            lblTitle.ForeColor = Color.FromArgb(24, 35, 48);
            lblTitle.Location = new Point(24, 104);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(300, 34);
            lblTitle.TabIndex = 3;
            lblTitle.Text = "布谷鸟";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;

            lblVersion.Font = new Font("Microsoft YaHei UI", 10F);
            lblVersion.ForeColor = Color.FromArgb(101, 116, 139);
            lblVersion.Location = new Point(24, 138);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(300, 22);
            lblVersion.TabIndex = 4;
            lblVersion.TextAlign = ContentAlignment.MiddleCenter;

            lblStatus.Font = new Font("Microsoft YaHei UI", 10.5F);
            lblStatus.ForeColor = Color.FromArgb(31, 41, 55);
            lblStatus.Location = new Point(24, 182);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(300, 42);
            lblStatus.TabIndex = 5;
            lblStatus.TextAlign = ContentAlignment.MiddleLeft;

            lblSize.Font = new Font("Microsoft YaHei UI", 9.5F);
            lblSize.ForeColor = Color.FromArgb(101, 116, 139);
            lblSize.Location = new Point(24, 232);
            lblSize.Name = "lblSize";
            lblSize.Size = new Size(190, 22);
            lblSize.TabIndex = 6;
            lblSize.TextAlign = ContentAlignment.MiddleLeft;

            lblPercent.Font = new Font("Microsoft YaHei UI", 14F, FontStyle.Bold);
            lblPercent.ForeColor = Color.FromArgb(37, 99, 235);
            lblPercent.Location = new Point(214, 226);
            lblPercent.Name = "lblPercent";
            lblPercent.Size = new Size(110, 30);
            lblPercent.TabIndex = 7;
            lblPercent.Text = "0%";
            lblPercent.TextAlign = ContentAlignment.MiddleRight;

            progressBar.BackColor = Color.FromArgb(226, 232, 240);
            progressBar.Controls.Add(progressFill);
            progressBar.Location = new Point(24, 260);
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(300, 14);
            progressBar.TabIndex = 8;

            progressFill.BackColor = Color.FromArgb(37, 99, 235);
            progressFill.Location = new Point(0, 0);
            progressFill.Name = "progressFill";
            progressFill.Size = new Size(0, 14);
            progressFill.TabIndex = 0;

            lblNotesTitle.Font = new Font("Microsoft YaHei UI", 9.5F, FontStyle.Bold);
            lblNotesTitle.ForeColor = Color.FromArgb(37, 99, 235);
            lblNotesTitle.Location = new Point(24, 292);
            lblNotesTitle.Name = "lblNotesTitle";
            lblNotesTitle.Size = new Size(300, 22);
            lblNotesTitle.TabIndex = 9;
            lblNotesTitle.Text = "更新说明";

            txtReleaseNotes.BackColor = Color.FromArgb(248, 250, 252);
            txtReleaseNotes.BorderStyle = BorderStyle.None;
            txtReleaseNotes.Font = new Font("Microsoft YaHei UI", 9F);
            txtReleaseNotes.ForeColor = Color.FromArgb(71, 85, 105);
            txtReleaseNotes.Location = new Point(24, 316);
            txtReleaseNotes.Multiline = true;
            txtReleaseNotes.Name = "txtReleaseNotes";
            txtReleaseNotes.ReadOnly = true;
            txtReleaseNotes.ScrollBars = ScrollBars.Vertical;
            txtReleaseNotes.Size = new Size(300, 42);
            txtReleaseNotes.TabIndex = 10;

            btnPrimary.BackColor = Color.FromArgb(57, 136, 255);
            btnPrimary.Cursor = Cursors.Hand;
            btnPrimary.FlatAppearance.BorderSize = 0;
            btnPrimary.FlatAppearance.MouseDownBackColor = Color.FromArgb(37, 88, 166);
            btnPrimary.FlatAppearance.MouseOverBackColor = Color.FromArgb(73, 146, 255);
            btnPrimary.FlatStyle = FlatStyle.Flat;
            btnPrimary.Font = new Font("Microsoft YaHei UI", 10F, FontStyle.Bold);
            btnPrimary.ForeColor = Color.White;
            btnPrimary.Location = new Point(24, 376);
            btnPrimary.Name = "btnPrimary";
            btnPrimary.Size = new Size(132, 34);
            btnPrimary.TabIndex = 11;
            btnPrimary.Text = "立即升级";
            btnPrimary.UseVisualStyleBackColor = false;
            btnPrimary.Click += BtnPrimary_Click;

            btnSecondary.BackColor = Color.FromArgb(241, 245, 249);
            btnSecondary.Cursor = Cursors.Hand;
            btnSecondary.FlatAppearance.BorderSize = 0;
            btnSecondary.FlatAppearance.MouseDownBackColor = Color.FromArgb(226, 232, 240);
            btnSecondary.FlatAppearance.MouseOverBackColor = Color.FromArgb(248, 250, 252);
            btnSecondary.FlatStyle = FlatStyle.Flat;
            btnSecondary.Font = new Font("Microsoft YaHei UI", 10F, FontStyle.Bold);
            btnSecondary.ForeColor = Color.FromArgb(71, 85, 105);
            btnSecondary.Location = new Point(174, 376);
            btnSecondary.Name = "btnSecondary";
            btnSecondary.Size = new Size(150, 34);
            btnSecondary.TabIndex = 12;
            btnSecondary.Text = "稍后再说";
            btnSecondary.UseVisualStyleBackColor = false;
            btnSecondary.Click += BtnSecondary_Click;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(245, 247, 250);
            ClientSize = new Size(350, 430);
            Controls.Add(updatePanel);
            DoubleBuffered = true;
            Font = new Font("Microsoft YaHei UI", 9F);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            MaximizeBox = false;
            MinimumSize = new Size(350, 430);
            Name = "frmHotUpdate";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "客户端升级";
            FormClosing += FrmHotUpdate_FormClosing;
            KeyDown += FrmHotUpdate_KeyDown;

            updatePanel.ResumeLayout(false);
            updatePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)logoBox).EndInit();
            progressBar.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void ApplyManifest()
        {
            // A null manifest still builds a valid dialog with an empty version and default text.
            string version = manifest == null ? string.Empty : manifest.Version;
            string notes = manifest == null ? string.Empty : manifest.EffectiveReleaseNotes;

            lblVersion.Text = "当前 v" + currentVersion + "  ->  新版 v" + version;
            lblStatus.Text = isMandatory ? "发现必需更新，请升级后继续使用。" : "发现新版本，建议立即升级。";
            txtReleaseNotes.Text = string.IsNullOrWhiteSpace(notes) ? "本次更新包含稳定性优化和功能修复。" : notes.Replace("\n", Environment.NewLine);
            lblSize.Text = manifest == null || manifest.Size <= 0 ? "等待下载" : "更新包 " + FormatBytes(manifest.Size);
            btnSecondary.Visible = !isMandatory;
            // Visibility must be set before positioning, because the layout reads
            // btnSecondary.Visible.
            ApplyActionButtonLayout(GetEffectiveDpi());
            btnClose.ForeColor = isMandatory ? Color.FromArgb(180, 188, 200) : Color.FromArgb(108, 117, 132);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyHighDpiLayout(GetEffectiveDpi());
        }

#if !MONO
        protected override void OnDpiChanged(DpiChangedEventArgs e)
        {
            base.OnDpiChanged(e);
            ApplyHighDpiLayout(e.DeviceDpiNew);
        }
#endif

        private int GetEffectiveDpi()
        {
#if MONO
            return 96;
#else
            return DeviceDpi > 0 ? DeviceDpi : 96;
#endif
        }

        private static int ScaleLogical(int logicalPixels, int dpi)
        {
            // The DPI is floored at 96, so layouts never shrink below logical size and every
            // result is at least 1 px. For example, 350 at 144 dpi gives 525.
            return Math.Max(1, (int)Math.Round(logicalPixels * Math.Max(96, dpi) / 96.0));
        }

        private static Rectangle ScaleBounds(int x, int y, int width, int height, int dpi)
        {
            return new Rectangle(
                ScaleLogical(x, dpi),
                ScaleLogical(y, dpi),
                ScaleLogical(width, dpi),
                ScaleLogical(height, dpi));
        }

        private void ApplyHighDpiLayout(int dpi)
        {
            // Setting ClientSize and MinimumSize below can raise layout and DPI events again. The
            // flag stops them from re-entering this method.
            if (isApplyingDpiLayout || updatePanel == null || updatePanel.IsDisposed)
            {
                return;
            }

            dpi = Math.Max(96, dpi);
            isApplyingDpiLayout = true;
            SuspendLayout();
            updatePanel.SuspendLayout();
            try
            {

            // MinimumSize is set before ClientSize, so the old minimum can't clamp a smaller size
            // when moving to a lower DPI.
            Size scaledClientSize = new Size(ScaleLogical(350, dpi), ScaleLogical(430, dpi));
            MinimumSize = scaledClientSize;
            ClientSize = scaledClientSize;
            updatePanel.Dock = DockStyle.Fill;

            btnMinimize.Bounds = ScaleBounds(270, 10, 28, 26, dpi);
            btnClose.Bounds = ScaleBounds(302, 10, 28, 26, dpi);
            logoBox.Bounds = ScaleBounds(138, 42, 62, 62, dpi);
            lblTitle.Bounds = ScaleBounds(24, 104, 300, 34, dpi);
            lblVersion.Bounds = ScaleBounds(24, 138, 300, 22, dpi);
            lblStatus.Bounds = ScaleBounds(24, 182, 300, 42, dpi);
            lblSize.Bounds = ScaleBounds(24, 232, 190, 22, dpi);
            lblPercent.Bounds = ScaleBounds(214, 226, 110, 30, dpi);
            progressBar.Bounds = ScaleBounds(24, 260, 300, 14, dpi);
            lblNotesTitle.Bounds = ScaleBounds(24, 292, 300, 22, dpi);
            txtReleaseNotes.Bounds = ScaleBounds(24, 316, 300, 42, dpi);
            // Only the size is set here, because the left edge depends on whether the secondary
            // button is visible.
            btnPrimary.Size = new Size(ScaleLogical(132, dpi), ScaleLogical(34, dpi));
            btnSecondary.Bounds = ScaleBounds(174, 376, 150, 34, dpi);
            ApplyActionButtonLayout(dpi);

            UpdateProgressFill(currentProgressPercent);
            }
            finally
            {
                updatePanel.ResumeLayout(performLayout: true);
                ResumeLayout(performLayout: true);
                isApplyingDpiLayout = false;
            }
        }

        private void ApplyActionButtonLayout(int dpi)
        {
            if (btnPrimary == null || btnSecondary == null)
            {
                return;
            }

            // Logical 109 centres the 132-wide button in the 350-wide form when it stands alone:
            // (350 − 132) / 2 = 109.
            int primaryLogicalLeft = btnSecondary.Visible ? 24 : 109;
            btnPrimary.Location = new Point(ScaleLogical(primaryLogicalLeft, dpi), ScaleLogical(376, dpi));
        }

        private async void BtnPrimary_Click(object sender, EventArgs e)
        {
            if (isWorking)
            {
                return;
            }

            await StartUpdateAsync();
        }

        private void FrmHotUpdate_Shown(object sender, EventArgs e)
        {
            BeginAutoStartCountdown();
        }

        private void BtnMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private async Task StartUpdateAsync()
        {
            // A click and the timer can both reach here. Stopping first keeps a pending tick from
            // starting a second run.
            StopAutoStartCountdown();

            // With no preparer wired up, the dialog just reports OK and the caller decides what to
            // do.
            if (PrepareUpdateAsync == null)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            try
            {
                UpdateFailedException = null;
                isWorking = true;
                updateStarted = true;
                UseWaitCursor = true;
                SetWorkingMode();
                SetProgress(new HotUpdateProgressInfo
                {
                    Percent = 0,
                    Message = "正在准备自动更新",
                    TotalBytes = manifest == null ? 0 : manifest.Size,
                    Stage = "prepare"
                });

                // Progress callbacks may arrive off the UI thread. SetProgress marshals them
                // itself, so the delegate can be handed over directly.
                PreparedHotUpdate preparedUpdate = await PrepareUpdateAsync(SetProgress);

                // This reuses the last nonzero byte counts, because the final report should keep
                // showing sizes even if the preparer's last callback had none.
                SetProgress(new HotUpdateProgressInfo
                {
                    Percent = 100,
                    Message = "正在重启并安装更新",
                    TotalBytes = lastTotalBytes,
                    BytesReceived = lastBytesReceived,
                    Stage = "install"
                });

                // isWorking is cleared before Close so FormClosing doesn't cancel the close as a
                // user close during work.
                updateCompleted = true;
                isWorking = false;
                UseWaitCursor = false;
                btnPrimary.Text = "正在重启";

                if (InstallUpdate != null)
                {
                    InstallUpdate(preparedUpdate);
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Keeping the exception lets the close button and FormClosing let the user out of
                // a mandatory update after a failure. The caller can also read it once the dialog
                // returns.
                UpdateFailedException = ex;
                isWorking = false;
                UseWaitCursor = false;
                ShowFailure(ex);
            }
        }

        private void BeginAutoStartCountdown()
        {
            // No countdown after an update has begun, so a second Shown (for example after a
            // restore) doesn't restart it.
            if (isWorking || updateStarted || updateCompleted)
            {
                return;
            }

            autoStartSecondsRemaining = 3;
            UpdateAutoStartText();
            if (autoStartTimer == null)
            {
                autoStartTimer = new Timer();
                autoStartTimer.Interval = 1000;
                autoStartTimer.Tick += AutoStartTimer_Tick;
            }

            autoStartTimer.Start();
        }

        /// <summary>
        /// Three ticks at 1000 ms each make the 3-second countdown. At zero the timer is stopped
        /// before the await, so it can't fire again during the update.
        /// </summary>
        private async void AutoStartTimer_Tick(object sender, EventArgs e)
        {
            autoStartSecondsRemaining--;
            if (autoStartSecondsRemaining <= 0)
            {
                StopAutoStartCountdown();
                await StartUpdateAsync();
                return;
            }

            UpdateAutoStartText();
        }

        private void UpdateAutoStartText()
        {
            if (isWorking || updateStarted || updateCompleted)
            {
                return;
            }

            string seconds = autoStartSecondsRemaining.ToString();
            lblStatus.Text = "发现新版本，" + seconds + "秒后将自动升级";
            btnPrimary.Text = "立即升级 (" + seconds + "s)";
        }

        private void StopAutoStartCountdown()
        {
            if (autoStartTimer != null)
            {
                autoStartTimer.Stop();
            }
        }

        public void SetProgress(HotUpdateProgressInfo progressInfo)
        {
            if (progressInfo == null || IsDisposed)
            {
                return;
            }

            // BeginInvoke is asynchronous, so a background caller is never blocked on the UI
            // thread.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<HotUpdateProgressInfo>(SetProgress), progressInfo);
                return;
            }

            // A zero or negative value means unknown and keeps the previous value, so the size
            // text doesn't flicker back to the waiting text.
            if (progressInfo.BytesReceived > 0)
            {
                lastBytesReceived = progressInfo.BytesReceived;
            }

            if (progressInfo.TotalBytes > 0)
            {
                lastTotalBytes = progressInfo.TotalBytes;
            }

            // The percent is clamped to 0..100, so a value such as 130 shows as 100%.
            int percent = Math.Max(0, Math.Min(100, progressInfo.Percent));
            currentProgressPercent = percent;
            UpdateProgressFill(percent);
            lblPercent.Text = percent + "%";
            lblStatus.Text = string.IsNullOrWhiteSpace(progressInfo.Message) ? "正在更新" : progressInfo.Message;
            lblSize.Text = BuildSizeText();
        }

        private void UpdateProgressFill(int percent)
        {
            if (progressBar == null || progressFill == null)
            {
                return;
            }

            int safePercent = Math.Max(0, Math.Min(100, percent));
            // For example, at 144 dpi the bar is 450 px wide, so 37% gives a 167 px fill. The
            // width is taken from the current bar, which is why a DPI relayout calls this again.
            int targetWidth = (int)Math.Round(progressBar.Width * (safePercent / 100.0));
            progressFill.Location = Point.Empty;
            progressFill.Height = progressBar.ClientSize.Height;
            progressFill.Width = Math.Max(0, Math.Min(progressBar.Width, targetWidth));
        }

        private void SetWorkingMode()
        {
            btnPrimary.Enabled = false;
            btnPrimary.Text = "正在升级";
            btnSecondary.Enabled = false;
            btnClose.ForeColor = Color.FromArgb(180, 188, 200);
            txtReleaseNotes.ForeColor = Color.FromArgb(148, 163, 184);
        }

        private void ShowFailure(Exception ex)
        {
            lblStatus.Text = "自动更新失败：" + CompactError(ex == null ? string.Empty : ex.Message);
            btnPrimary.Enabled = true;
            btnPrimary.Text = "重试";
            btnSecondary.Visible = true;
            btnSecondary.Enabled = true;
            btnSecondary.Text = "关闭";
            // The secondary button becomes visible even for mandatory updates, so the primary
            // button has to move back to the left.
            ApplyActionButtonLayout(GetEffectiveDpi());
            btnClose.ForeColor = Color.FromArgb(108, 117, 132);
            txtReleaseNotes.ForeColor = Color.FromArgb(71, 85, 105);
        }

        /// <summary>
        /// This prefers "received / total", then the total alone, then the received count alone.
        /// </summary>
        private string BuildSizeText()
        {
            if (lastTotalBytes > 0 && lastBytesReceived > 0)
            {
                return FormatBytes(lastBytesReceived) + " / " + FormatBytes(lastTotalBytes);
            }

            if (lastTotalBytes > 0)
            {
                return "更新包 " + FormatBytes(lastTotalBytes);
            }

            return lastBytesReceived > 0 ? "已下载 " + FormatBytes(lastBytesReceived) : "等待下载";
        }

        /// <summary>
        /// The unit is divided by 1024 up to GB. For example, 1536 bytes gives "1.50KB". Plain
        /// bytes are printed without decimals, and non-positive values give "0MB".
        /// </summary>
        private static string FormatBytes(long bytes)
        {
            if (bytes <= 0)
            {
                return "0MB";
            }

            double value = bytes;
            string[] units = new[] { "B", "KB", "MB", "GB" };
            int index = 0;
            while (value >= 1024 && index < units.Length - 1)
            {
                value = value / 1024;
                index++;
            }

            return index == 0
                ? ((long)value).ToString() + units[index]
                : value.ToString("0.00") + units[index];
        }

        private static string CompactError(string message)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                return "请稍后重试。";
            }

            message = message.Replace("\r", " ").Replace("\n", " ").Trim();
            // Line breaks are flattened, and text longer than 90 characters is cut so the message
            // fits the two-line status label.
            return message.Length <= 90 ? message : message.Substring(0, 90) + "...";
        }

        private void BtnSecondary_Click(object sender, EventArgs e)
        {
            if (isWorking)
            {
                return;
            }

            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            if (isWorking)
            {
                lblStatus.Text = "更新进行中，请等待完成。";
                return;
            }

            // Escape also comes here, so a mandatory update can't be dismissed with the keyboard
            // either. After a failure, UpdateFailedException is set and the user may leave.
            if (isMandatory && UpdateFailedException == null && !updateCompleted)
            {
                lblStatus.Text = "当前版本需要升级后才能继续使用。";
                return;
            }

            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FrmHotUpdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                BtnClose_Click(sender, EventArgs.Empty);
            }
        }

        private void FrmHotUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This blocks only user-initiated closes while work is in progress. Closes from code
            // or from the system are not blocked here.
            if (isWorking && e.CloseReason == CloseReason.UserClosing)
            {
                lblStatus.Text = "更新进行中，请等待完成。";
                e.Cancel = true;
                return;
            }

            // The user-closing guard for mandatory updates lifts once an update has started or a
            // failure was recorded, so closing after a failed attempt is allowed. Closes from
            // code, such as after a successful install, always pass.
            if (isMandatory && UpdateFailedException == null && !updateStarted && e.CloseReason == CloseReason.UserClosing)
            {
                lblStatus.Text = "当前版本需要升级后才能继续使用。";
                e.Cancel = true;
            }

            // The countdown stops only when the close actually goes ahead, so a cancelled close
            // leaves the auto-start running.
            if (!e.Cancel)
            {
                StopAutoStartCountdown();
            }
        }

        private void DragWindow_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // Releasing the mouse capture and sending this message lets the borderless window be
            // dragged by its panel.
            NativeMethods.ReleaseCapture();
            NativeMethods.SendMessage(Handle, 0x00A1, (IntPtr)0x0002, IntPtr.Zero);
        }

        private static class NativeMethods
        {
            [System.Runtime.InteropServices.DllImport("user32.dll")]
            public static extern bool ReleaseCapture();

            [System.Runtime.InteropServices.DllImport("user32.dll")]
            public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
        }
    }
}
