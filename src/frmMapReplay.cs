using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Configuration;

using System.Net.Sockets;

using System.Text.RegularExpressions;
using Microsoft.Win32;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System.Windows.Forms;
using CefSharp.WinForms;

namespace belmeTec
{
    public class frmMapReplay : Form
    {

        private static string aeskey = "AES_KEY_PLACEHOLDER";
        private DataTable dt;
        private bool bOnlyIcon;
        private bool bIsLine;
        private System.Configuration.AppSettingsSection app;
        private string imei;
        private bool updatingMapWorkspaceLayout;
        private bool isSequentialPlayback;
        private CancellationTokenSource sequentialPlaybackCancellation;

        public class IEVersion
        {
            /// <summary>
            /// Writes this exe's name under FEATURE_BROWSER_EMULATION in HKLM so the WebBrowser
            /// control uses the installed IE engine mode. Needs write access to HKLM; without it
            /// the open throws and false is returned.
            /// </summary>
            public static bool BrowserEmulationSet()
            {
                //write browser emulation key
                string applicationName = System.Diagnostics.Process.GetCurrentProcess().ProcessName + ".exe";

                RegistryKey regkey = Registry.LocalMachine;
                bool bSucc = false;
                try
                {
                    RegistryKey key = regkey.OpenSubKey("SOFTWARE\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION", RegistryKeyPermissionCheck.ReadWriteSubTree);   //这是windows浏览器版本控制，不涉及严重安全问题。

                    if (key != null)
                    {
                        try
                        {
                            int ieVer = ieVersionEmulation(ieVersion());
                            if (ieVer != 0)
                            {
                                key.SetValue(applicationName, ieVer);
                            }
                            key.Close();
                            regkey.Close();
                            // True is returned even when no value was written, because the version
                            // mapped to 0.
                            bSucc = true;
                        }
                        catch (Exception ex)
                        {
                            Console.Write(ex.Message);
                            bSucc = false;
                        }
                    }

                }
                catch (Exception eee)
                {

                    bSucc = false;
                }



                return bSucc;

            }

            /// <summary>
            /// Reads svcVersion first and Version as fallback, and returns the major number.
            /// Example: "11.0.9600" gives 11. Without either value it returns 0, and a non-numeric
            /// major throws.
            /// </summary>
            private static int ieVersion()
            {
                RegistryKey regkey = Registry.LocalMachine;
                regkey = regkey.CreateSubKey("SOFTWARE\\Microsoft\\Internet Explorer");

                object ver = regkey.GetValue("svcVersion");

                if (ver != null)
                {
                    regkey.Close();

                    string geshi = ver.ToString().Split('.')[0];

                    return int.Parse(geshi);
                }
                else
                {
                    ver = regkey.GetValue("Version");
                    regkey.Close();

                    if (ver != null)
                    {
                        string geshi = ver.ToString().Split('.')[0];

                        return int.Parse(geshi);
                    }
                    else
                    {
                        return 0;
                    }

                }


            }

            /// <summary>
            /// Maps majors 8 to 11 to the emulation codes 8000 to 11000. Any other version gives 0,
            /// which the caller treats as "write nothing".
            /// </summary>
            private static int ieVersionEmulation(int ieVersion)
            {
                if (ieVersion < 8)
                {
                    return 0;
                }
                else
                    if (ieVersion == 8)
                {
                    return 8000;
                }
                else if (ieVersion == 9)
                {
                    return 9000;
                }
                else
                        if (ieVersion == 10)
                {
                    return 10000;

                }
                else if (ieVersion == 11)
                {
                    return 11000;

                }
                else
                {
                    return 0;
                }
            }
        }

        private delegate void DelSetMap(object data);
        private bool bIsFound = false;
        private bool bIsIEHigh = false;
        private object[] objArray = new object[7];
        private string filePath = "";
        private string fileType = "";
        private String last_lat = "0";
        private String last_lng = "0";
        private String last_info = "";
        /// <summary>
        /// True once the line chain has a first point. Cleared by sequential playback so each run
        /// starts a fresh chain.
        /// </summary>
        bool b_last_lat_lng_seted = false;
        private bool bIsArrow = false;
        System.Configuration.Configuration configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        ChromiumWebBrowser browser = null;
        int total_lines_imported = 0; //记录导入的总行数
        /// <summary>
        /// Point-count threshold that switches the map call to the bulk function, for single clicks
        /// and batches alike.
        /// </summary>
        int cfg_max_icons_cnt = 500;//可配置的最大图标数量
        private int sequentialPlaybackIntervalSeconds = 5;
        /// <summary>
        /// 在地图回放界面进行轨迹回放，初始化时不带任何参数
        /// </summary>
        public frmMapReplay()
        {
            // Controls must exist before the layout code, and app must be set before the interval
            // is read from it.
            InitializeComponent();
            ConfigureMapWorkspace();

            app = configuration.AppSettings;    //获取AppSettings节点内容
            InitializeSequentialPlaybackInterval();

            // These three app_set_replay_* keys must exist in the config file; a missing key
            // throws here. Only the active option of each pair gets the "√" prefix.
            if (app.Settings["app_set_replay_only_icon"].Value.ToString().Equals("yes"))
            {
                仅图标ToolStripMenuItem.Text = "√仅图标";
                bOnlyIcon = true;
            }
            else
            {
                图标文字ToolStripMenuItem.Text = "√图标文字";
                bOnlyIcon = false;
            }
            if (app.Settings["app_set_replay_is_connect_line"].Value.ToString().Equals("yes"))
            {
                连线ToolStripMenuItem.Text = "√连线";
                bIsLine = true;
            }
            else
            {
                否连线ToolStripMenuItem.Text = "√不连线";
                bIsLine = false;
            }
            if (app.Settings["app_set_replay_connect_line_type"].Value.ToString().Equals("arrow"))
            {
                导航箭头线ToolStripMenuItem.Text = "√导航箭头线";
                bIsArrow = true;
            }
            else
            {
                直线ToolStripMenuItem.Text = "√直线";
                bIsArrow = false;
            }
            string imei_app_set_imei = System.Configuration.ConfigurationManager.AppSettings.Get("app_set_imei").ToString();
            // The stored value is decrypted with aeskey before use. The other constructor takes
            // the value as given.
            imei = aes64.AESDecrypt(imei_app_set_imei, aeskey);
            

            return;

        }


        /// <summary>
        /// 在地图回放界面进行轨迹回放
        /// </summary>
        public frmMapReplay(string imei_)
        {

            // Same setup as the parameterless constructor, except that the value comes from the
            // caller instead of the config file.
            imei = imei_;
            InitializeComponent();
            ConfigureMapWorkspace();

            app = configuration.AppSettings;    //获取AppSettings节点内容
            InitializeSequentialPlaybackInterval();

            if (app.Settings["app_set_replay_only_icon"].Value.ToString().Equals("yes"))
            {
                仅图标ToolStripMenuItem.Text = "√仅图标";
                bOnlyIcon = true;
            }
            else
            {
                图标文字ToolStripMenuItem.Text = "√图标文字";
                bOnlyIcon = false;
            }
            if (app.Settings["app_set_replay_is_connect_line"].Value.ToString().Equals("yes"))
            {
                连线ToolStripMenuItem.Text = "√连线";
                bIsLine = true;
            }
            else
            {
                否连线ToolStripMenuItem.Text = "√不连线";
                bIsLine = false;
            }

            if (app.Settings["app_set_replay_connect_line_type"].Value.ToString().Equals("arrow"))
            {
                导航箭头线ToolStripMenuItem.Text = "√导航箭头线";
                bIsArrow = true;
            }
            else
            {
                直线ToolStripMenuItem.Text = "√直线";
                bIsArrow = false;
            }
            return;

        }

        
        private void frmMapReplay_Load(object sender, EventArgs e)
        {
            webBrowserMap.Dock = DockStyle.Fill;
            // Cefsharp168
            browser = new ChromiumWebBrowser("https://www.ixvonia.com/pc_map.html");
            webBrowserMap.Controls.Add(browser);
            // Deferred so the layout runs once the form has its final size, after Load returns.
            BeginInvoke(new Action(UpdateMapWorkspaceLayout));
        }

        /// <summary>
        /// Called from the constructors right after InitializeComponent. Handlers are removed
        /// before being added so a repeated call never subscribes twice.
        /// </summary>
        private void ConfigureMapWorkspace()
        {
            splitContainer1.FixedPanel = FixedPanel.Panel2;
            splitContainer2.FixedPanel = FixedPanel.Panel2;
            splitContainer2.Panel2.AutoScroll = true;
            UiStyle.ApplyPrimaryActionButton(buttonPlayAll);
            UiStyle.ApplyPrimaryActionButton(buttonPlayOneByOne);
            buttonPlayOneByOne.Visible = true;
            buttonPlayOneByOne.Click -= buttonPlayOneByOne_Click;
            buttonPlayOneByOne.Click += buttonPlayOneByOne_Click;
            秒ToolStripMenuItem.Click -= PlaybackIntervalMenuItem_Click;
            秒ToolStripMenuItem.Click += PlaybackIntervalMenuItem_Click;
            秒ToolStripMenuItem1.Click -= PlaybackIntervalMenuItem_Click;
            秒ToolStripMenuItem1.Click += PlaybackIntervalMenuItem_Click;
            groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            buttonPlayAll.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            buttonPlayOneByOne.Anchor = AnchorStyles.Top | AnchorStyles.Left;
#if !MONO
            DpiChanged -= frmMapReplay_DpiChanged;
            DpiChanged += frmMapReplay_DpiChanged;
#endif
            UpdateMapWorkspaceLayout();
        }

#if !MONO
        private void frmMapReplay_DpiChanged(object sender, DpiChangedEventArgs e)
        {
            // Deferred for the same reason: control sizes settle only after the DPI change is
            // handled.
            BeginInvoke(new Action(UpdateMapWorkspaceLayout));
        }
#endif

        /// <summary>
        /// Places the column and label boxes and the two buttons, then sizes the fixed bottom and
        /// right panels to fit them. The map and the table keep at least their minimum sizes.
        /// </summary>
        private void UpdateMapWorkspaceLayout()
        {
            // Changing SplitterDistance raises layout and resize events that call back in here.
            // The flag stops that recursion. Zero sizes occur before the handle exists or while
            // minimized.
            if (updatingMapWorkspaceLayout || splitContainer1.Width <= 0 || splitContainer1.Height <= 0 || splitContainer2.Width <= 0)
            {
                return;
            }

            updatingMapWorkspaceLayout = true;
            try
            {
                var padding = ScaleLogicalPixels(16);
                var gap = ScaleLogicalPixels(12);
                var minimumGpsHeight = ScaleLogicalPixels(80);
                var minimumTableWidth = ScaleLogicalPixels(220);

                groupBox3.Location = new Point(padding, padding);
                groupBox5.Location = new Point(padding, groupBox3.Bottom + gap);

                var actionsLeft = Math.Max(groupBox3.Right, groupBox5.Right);
                var actionsTop = groupBox5.Bottom + gap;
                buttonPlayAll.Location = new Point(Math.Max(padding, actionsLeft - buttonPlayAll.Width), actionsTop);
                // The play-one-by-one button sits to the left of the batch button, both
                // right-aligned to the wider box. Both are kept at least at the left padding.
                buttonPlayOneByOne.Location = new Point(Math.Max(padding, buttonPlayAll.Left - gap - buttonPlayOneByOne.Width), actionsTop);

                // At 96 DPI with the designer sizes, the boxes end at 121 and 227 and the buttons
                // at 278, so the bottom panel needs 278 + 16 = 294 pixels.
                var requiredGpsHeight = Math.Max(Math.Max(groupBox3.Bottom, groupBox5.Bottom), Math.Max(buttonPlayAll.Bottom, buttonPlayOneByOne.Bottom)) + padding;
                var maximumGpsHeight = Math.Max(0, splitContainer1.Height - splitContainer1.SplitterWidth - minimumGpsHeight);
                var desiredGpsHeight = Math.Min(requiredGpsHeight, maximumGpsHeight);
                // The splitter is measured from the top. In a 939-pixel container with a 5-pixel
                // splitter, 294 gives 939 - 5 - 294 = 640. The map keeps at least 80 scaled
                // pixels.
                var verticalSplitterDistance = splitContainer1.Height - splitContainer1.SplitterWidth - desiredGpsHeight;
                verticalSplitterDistance = Math.Max(0, Math.Min(verticalSplitterDistance, splitContainer1.Height - splitContainer1.SplitterWidth));
                // Assigned only on change, to avoid raising splitter events when nothing moved.
                if (splitContainer1.SplitterDistance != verticalSplitterDistance)
                {
                    splitContainer1.SplitterDistance = verticalSplitterDistance;
                }

                // At 96 DPI the widest box ends at 449, so the right panel needs 465 pixels. In a
                // 1555-pixel container that gives a splitter at 1555 - 5 - 465 = 1085, leaving the
                // table at least 220 scaled pixels.
                var requiredTableWidth = Math.Max(Math.Max(groupBox3.Right, groupBox5.Right), Math.Max(buttonPlayAll.Right, buttonPlayOneByOne.Right)) + padding;
                var maximumTableWidth = Math.Max(0, splitContainer2.Width - splitContainer2.SplitterWidth - minimumTableWidth);
                var desiredTableWidth = Math.Min(requiredTableWidth, maximumTableWidth);
                var horizontalSplitterDistance = splitContainer2.Width - splitContainer2.SplitterWidth - desiredTableWidth;
                horizontalSplitterDistance = Math.Max(0, Math.Min(horizontalSplitterDistance, splitContainer2.Width - splitContainer2.SplitterWidth));
                if (splitContainer2.SplitterDistance != horizontalSplitterDistance)
                {
                    splitContainer2.SplitterDistance = horizontalSplitterDistance;
                }
                // When the panel is smaller than its contents, scroll bars appear instead of
                // clipping.
                splitContainer2.Panel2.AutoScrollMinSize = new Size(requiredTableWidth, requiredGpsHeight);
            }
            finally
            {
                updatingMapWorkspaceLayout = false;
            }
        }

        /// <summary>
        /// Converts 96-DPI pixels to the form's current DPI, rounded up and at least 1. Example: 16
        /// at 144 DPI is 16 × 1.5 = 24.
        /// </summary>
        private int ScaleLogicalPixels(int logicalPixels)
        {
#if MONO
            var scale = 96 / 96f;
#else
            var scale = DeviceDpi > 0 ? DeviceDpi / 96f : 1f;
#endif
            return Math.Max(1, (int)Math.Ceiling(logicalPixels * scale));
        }

        /// <summary>
        /// A missing, unparsable or non-positive setting gives 5 seconds. Any value is kept within
        /// 1 to 60. Example: "90" becomes 60 and "abc" becomes 5.
        /// </summary>
        private void InitializeSequentialPlaybackInterval()
        {
            var seconds = 0;
            var savedInterval = app != null && app.Settings["app_set_replay_time_tip"] != null
                ? app.Settings["app_set_replay_time_tip"].Value
                : string.Empty;
            if (!int.TryParse(savedInterval, out seconds) || seconds <= 0)
            {
                seconds = 5;
            }

            sequentialPlaybackIntervalSeconds = Math.Max(1, Math.Min(60, seconds));
            UpdatePlaybackIntervalMenuChecks();
        }

        /// <summary>
        /// Only two interval items exist: the first means 3 seconds, anything else 5.
        /// </summary>
        private void PlaybackIntervalMenuItem_Click(object sender, EventArgs e)
        {
            SetSequentialPlaybackInterval(sender == 秒ToolStripMenuItem ? 3 : 5);
        }

        /// <summary>
        /// The new interval applies at once. It is saved only when the key already exists, and a
        /// failed save is ignored.
        /// </summary>
        private void SetSequentialPlaybackInterval(int seconds)
        {
            sequentialPlaybackIntervalSeconds = Math.Max(1, Math.Min(60, seconds));
            UpdatePlaybackIntervalMenuChecks();

            try
            {
                if (app != null && app.Settings["app_set_replay_time_tip"] != null)
                {
                    app.Settings["app_set_replay_time_tip"].Value = sequentialPlaybackIntervalSeconds.ToString();
                    configuration.Save(ConfigurationSaveMode.Modified);
                }
            }
            catch
            {
                // 配置保存失败不影响当前的本窗口间隔设置
            }
        }

        private void UpdatePlaybackIntervalMenuChecks()
        {
            if (秒ToolStripMenuItem == null || 秒ToolStripMenuItem1 == null)
            {
                return;
            }

            // An interval other than 3 or 5, read from the config, leaves both items unchecked.
            秒ToolStripMenuItem.Checked = sequentialPlaybackIntervalSeconds == 3;
            秒ToolStripMenuItem1.Checked = sequentialPlaybackIntervalSeconds == 5;
        }

        /// <summary>
        /// Toggle handler: a click while playing cancels the run, otherwise it starts one. Being
        /// async void, all exceptions must be handled inside, which the catch and finally do for
        /// cancellation.
        /// </summary>
        private async void buttonPlayOneByOne_Click(object sender, EventArgs e)
        {
            if (isSequentialPlayback)
            {
                sequentialPlaybackCancellation?.Cancel();
                return;
            }

            if (dt == null || dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("请先导入包含经纬度的数据。", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (comboBoxLngColumn.SelectedIndex < 0 || comboBoxLatColumn.SelectedIndex < 0)
            {
                MessageBox.Show("请先选择经纬度所在列，坐标系为 GCJ02 格式。", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (browser == null || !browser.IsBrowserInitialized)
            {
                MessageBox.Show("地图仍在加载，请稍后再试。", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A new token source per run. The finally below disposes it and clears the field, so a
            // stale source is never cancelled twice.
            sequentialPlaybackCancellation = new CancellationTokenSource();
            var cancellationToken = sequentialPlaybackCancellation.Token;
            isSequentialPlayback = true;
            buttonPlayOneByOne.Text = "停止播放";
            buttonPlayAll.Enabled = false;
            // Resets the line chain so the first point of this run is not joined to the last point
            // of an earlier click or run.
            b_last_lat_lng_seted = false;
            last_lat = "0";
            last_lng = "0";
            last_info = string.Empty;

            var playedCount = 0;

            try
            {
                for (var rowIndex = 0; rowIndex < dataGridView1.Rows.Count; rowIndex++)
                {
                    // Checked at the top of each row so a cancel during the last step also stops
                    // before the next point.
                    cancellationToken.ThrowIfCancellationRequested();

                    var row = dataGridView1.Rows[rowIndex];
                    // Empty-coordinate rows are skipped here instead of reaching the click
                    // handler, which would show a message box for each one. Hidden rows cannot be
                    // made current, so they are skipped before CurrentCell is set.
                    if (row.IsNewRow ||
                        !row.Visible ||
                        string.IsNullOrWhiteSpace(Convert.ToString(row.Cells[comboBoxLatColumn.SelectedIndex].Value)) ||
                        string.IsNullOrWhiteSpace(Convert.ToString(row.Cells[comboBoxLngColumn.SelectedIndex].Value)))
                    {
                        continue;
                    }

                    // Returns -1 when no column is visible. Then no cell can be made current and
                    // the run ends.
                    var targetColumnIndex = GetFirstVisibleColumnIndex();
                    if (targetColumnIndex < 0)
                    {
                        break;
                    }

                    // Sets the current row the click handler reads, and scrolls it to the top of
                    // the grid.
                    dataGridView1.CurrentCell = row.Cells[targetColumnIndex];
                    if (rowIndex >= 0 && rowIndex < dataGridView1.RowCount)
                    {
                        dataGridView1.FirstDisplayedScrollingRowIndex = rowIndex;
                    }
                    // Reuses the single-click path so playback draws exactly what a manual click
                    // would.
                    dataGridView1_CellClick(dataGridView1, new DataGridViewCellEventArgs(targetColumnIndex, rowIndex));
                    buttonPlayAll.Enabled = false;
                    playedCount++;

                    // No wait after the last row. Rows that follow but are later skipped still
                    // cost one wait. Example: a 3-second interval waits 3000 ms.
                    if (rowIndex + 1 < dataGridView1.Rows.Count)
                    {
                        // Cancelling during the wait throws OperationCanceledException, which ends
                        // the run through the catch below.
                        await Task.Delay(sequentialPlaybackIntervalSeconds * 1000, cancellationToken);
                    }
                }

                if (playedCount == 0)
                {
                    MessageBox.Show("未找到可播放的有效经纬度。", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (OperationCanceledException)
            {
                // 操作取消时正常结束，不再继续播放剩余行
            }
            finally
            {
                isSequentialPlayback = false;
                // The form may have closed during the wait, since closing cancels playback.
                // Controls are only touched while it still exists.
                if (!IsDisposed && !Disposing)
                {
                    buttonPlayOneByOne.Text = "顺序播放";
                    buttonPlayAll.Enabled = true;
                }

                if (sequentialPlaybackCancellation != null)
                {
                    sequentialPlaybackCancellation.Dispose();
                    sequentialPlaybackCancellation = null;
                }
            }
        }

        private int GetFirstVisibleColumnIndex()
        {
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                if (column.Visible)
                {
                    return column.Index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Cancels any running playback so its pending wait ends when the form closes.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            sequentialPlaybackCancellation?.Cancel();
            base.OnFormClosing(e);
        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Builds one map point from the current row and sends it to the page. It reads CurrentRow,
        /// not e.RowIndex, so callers must move the current cell to the target row first. Any
        /// exception is caught and reported in a message box.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (comboBoxLngColumn.SelectedIndex == -1 || comboBoxLatColumn.SelectedIndex == -1)
                {
                    MessageBox.Show("请先选择经纬度所在列，坐标系为GCJ02格式");
                    return;
                }

                int iRowNum = e.RowIndex;
                string sRowContent = "";
                foreach (DataGridViewCell dataGridViewCell in dataGridView1.CurrentRow.Cells)
                {
                    if (sRowContent.Equals(string.Empty))
                    {
                        sRowContent = dataGridViewCell.Value.ToString();
                    }
                    else
                    {
                        sRowContent = sRowContent + " , " + dataGridViewCell.Value.ToString();
                    }
                }

                var lat = dataGridView1.CurrentRow.Cells[comboBoxLatColumn.SelectedIndex].Value.ToString();
                var lng = dataGridView1.CurrentRow.Cells[comboBoxLngColumn.SelectedIndex].Value.ToString();
                var address = "";
                if (comboBoxLngColumn.SelectedIndex == -1)
                {
                    address = "";
                }
                else
                {
                    address = dataGridView1.CurrentRow.Cells[comboBoxLngColumn.SelectedIndex].Value.ToString();
                }
                var info = "";

                if (lat.ToString().Equals(string.Empty) || lng.ToString().Equals(string.Empty))
                {
                    MessageBox.Show("选中的行未找到经纬度", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // 标记信息 
                if (bOnlyIcon)
                {
                    string sRowContent_new = "";
                    // The row text was joined with " , ", so splitting on ',' restores the cells.
                    // A cell that contains its own comma becomes several '#' fields.
                    string[] arrarIndex = sRowContent.Split(',');
                    for (int iii = 0; iii < arrarIndex.Length; iii++)
                    {
                        if (string.IsNullOrEmpty(arrarIndex[iii].ToString()))
                        {
                            continue;
                        }
                        if (sRowContent_new.Equals(string.Empty))
                        {
                            sRowContent_new = filterFuhao(arrarIndex[iii]);
                        }
                        else
                        {
                            sRowContent_new = sRowContent_new + "#" + filterFuhao(arrarIndex[iii].ToString());
                        }
                    }

                    // The point string is "lat,lng,fields": two comma-separated coordinates, then
                    // the label fields joined by '#'. Example: lat 31.2, lng 121.4 and cells "A"
                    // and "B" give "31.2,121.4,A#B".
                    info = filterFuhao(lat) + "," + filterFuhao(lng) + "," + sRowContent_new;

                }
                else
                {
                    // Holds the names of the checked label columns, comma-separated and in field 1
                    // to 4 order. An empty result falls back to the whole row.
                    var columnIndexs = "";
                    if (checkBoxMark1.Checked)
                    {
                        if (columnIndexs.ToString().Equals(string.Empty))
                        {
                            columnIndexs = columnIndexs + comboBoxMark1.SelectedItem.ToString();
                        }
                        else
                        {
                            columnIndexs = columnIndexs + ',' + comboBoxMark1.SelectedItem.ToString();
                        }
                    }
                    if (checkBoxMark2.Checked)
                    {
                        if (columnIndexs.ToString().Equals(string.Empty))
                        {
                            columnIndexs = columnIndexs + comboBoxMark2.SelectedItem.ToString();
                        }
                        else
                        {
                            columnIndexs = columnIndexs + ',' + comboBoxMark2.SelectedItem.ToString();
                        }
                    }
                    if (checkBoxMark3.Checked)
                    {
                        if (columnIndexs.ToString().Equals(string.Empty))
                        {
                            columnIndexs = columnIndexs + comboBoxMark3.SelectedItem.ToString();
                        }
                        else
                        {
                            columnIndexs = columnIndexs + ',' + comboBoxMark3.SelectedItem.ToString();
                        }
                    }
                    if (checkBoxMark4.Checked)
                    {
                        // Field 4 uses the column picked for it, as fields 1 to 3 do.
                        if (checkBoxMark4.Checked)
                        {
                            if (columnIndexs.ToString().Equals(string.Empty))
                            {
                                columnIndexs = columnIndexs + comboBoxMark4.SelectedItem.ToString();
                            }
                            else
                            {
                                columnIndexs = columnIndexs + ',' + comboBoxMark4.SelectedItem.ToString();
                            }
                        }
                    }
                    if (columnIndexs.ToString().Equals(string.Empty))
                    {
                        string sRowContent_new = "";
                        string[] arrarIndex = sRowContent.Split(',');
                        for (int iii = 0; iii < arrarIndex.Length; iii++)
                        {
                            if (string.IsNullOrEmpty(arrarIndex[iii].ToString()))
                            {
                                continue;
                            }
                            if (sRowContent_new.Equals(string.Empty))
                            {
                                sRowContent_new = filterFuhao(arrarIndex[iii]);
                            }
                            else
                            {
                                sRowContent_new = sRowContent_new + "#" + filterFuhao(arrarIndex[iii].ToString());
                            }
                        }

                        info = filterFuhao(lat) + "," + filterFuhao(lng) + "," + sRowContent_new;
                    }
                    else
                    {
                        string sRowContent_new = "";
                        string[] arrarIndex = columnIndexs.Split(',');
                        for (int iii = 0; iii < arrarIndex.Length; iii++)
                        {
                            if (sRowContent_new.Equals(string.Empty))
                            {
                                // Combo items are column names, so cells are looked up by name and
                                // not by index.
                                sRowContent_new = filterFuhao(dataGridView1.CurrentRow.Cells[arrarIndex[iii]].Value.ToString());
                            }
                            else
                            {
                                sRowContent_new = sRowContent_new + "#" + filterFuhao(dataGridView1.CurrentRow.Cells[arrarIndex[iii]].Value.ToString());
                            }
                        }

                        info = filterFuhao(lat) + "," + filterFuhao(lng) + "," + sRowContent_new;
                    }
                }

                if (info.ToString().Equals(string.Empty))
                {
                    MessageBox.Show("所有行中均为找到经纬度，请确认经纬度列是否选择正确", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    object[] data = new object[]
                    {
                        null, bOnlyIcon, false, false
                    };
                    if (bIsLine)
                    {
                        var tmpInfo = "";
                        // In line mode the first point after a reset is sent alone. Each later
                        // point is sent after the previous point's coordinates and info, joined
                        // with ';', so the page gets one segment per call.
                        if (!b_last_lat_lng_seted)
                        {
                            tmpInfo = info;
                            b_last_lat_lng_seted = true;
                            last_lat = lat;
                            last_lng = lng;
                            last_info = info;
                        }
                        else
                        {
                            tmpInfo = last_lat + "," + last_lng + "," + last_info + ";" + info;
                            last_lat = lat;
                            last_lng = lng;
                            last_info = info;
                        }
                        data[0] = tmpInfo;
                        data[1] = bOnlyIcon;
                        data[2] = bIsLine;
                        data[3] = bIsArrow;
                    }
                    else
                    {
                        data[0] = info;
                        data[1] = bOnlyIcon;
                        data[2] = bIsLine;
                        data[3] = bIsArrow;
                    }
                    // 执行JS
                    var javascript = "";
                    // At 500 or more imported rows, the page gets only this point's info and is
                    // asked to move to it, without the line flags. Below that it gets the point or
                    // segment with the icon, line and arrow flags.
                    if (total_lines_imported >= cfg_max_icons_cnt)
                    {
                        javascript = string.Format("load_map_by_lat_lng_points_lots_moveto_target('{0}');", escapeJs(info)).ToLower();

                        //3.在 ChromiumWebBrowser 的 MainFrame 中执行 JS
                        browser.GetBrowser().MainFrame.ExecuteJavaScriptAsync(javascript, "about:blank", 1);

                    }
                    else
                    {
                        // ToLower turns the C# "True"/"False" of the flags into JavaScript
                        // literals. It also lower-cases the point text. The text is escaped first
                        // because it is placed inside single quotes.
                        javascript = string.Format("load_map_by_lat_lng_points2('{0}',{1},{2},{3});", escapeJs(data[0].ToString()), data[1], data[2], data[3]).ToLower();

                        //3.在 ChromiumWebBrowser 的 MainFrame 中执行 JS
                        browser.GetBrowser().MainFrame.ExecuteJavaScriptAsync(javascript, "about:blank", 1);
                    }
                    // This re-enables the batch button on every call, so the sequential loop has
                    // to disable it again after each row.
                    buttonPlayAll.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("选中的行未找到的经纬度" + ex.ToString(), "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 过滤特殊符号
        /// </summary>
        /// <param name="input">需要过滤的字符串</param>
        /// <returns></returns>
        private string filterFuhao(string input)
        {
            // Removes spaces, commas, semicolons, '#' and other ASCII and full-width punctuation.
            // Those are the separators of the point strings sent to the map. The ASCII '.' is not
            // in the set, so decimal points survive. Example: "12 ,34#5" becomes "12345".
            string r = Regex.Replace(input, @"[ \[ \] \^ \-_*×――(^)（^）$%~!@#$…&%￥—+=<>《》!！??？:：•`·、。，；,;\""‘’“”-]", "");
            return r;
        }

        /// <summary>
        /// 转义JS单引号字符串中的特殊字符
        /// </summary>
        private string escapeJs(string input)
        {
            // Backslashes are doubled first. Doing it later would double the backslashes added for
            // quotes and line breaks. Example: it's becomes it\'s.
            return input.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }
        /// <summary>
        /// 批量标注轨迹
        /// </summary>
        private void buttonShowAllRows_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the last point so a later single-row click in line mode starts its own
                // chain.
                last_lat = "0";
                last_lng = "0";
                last_info = "";
                b_last_lat_lng_seted = false;

                if (comboBoxLngColumn.SelectedIndex == -1 || comboBoxLatColumn.SelectedIndex == -1)
                {
                    MessageBox.Show("请先选择经纬度所在列，坐标系为GCJ02格式");
                    return;
                }
                // Disabled while the string is built. Every exit path below enables it again,
                // including the catch.
                buttonPlayAll.Enabled = false;

                string begin_info = "";
                int row_cnt = 0;
                // Reads the DataTable, not the grid, so grid sorting and hidden grid rows do not
                // affect the batch. The combo indexes match because the combos were filled in
                // dt.Columns order.
                foreach (DataRow dr in dt.Rows)
                {
                    var lat = dr[comboBoxLatColumn.SelectedIndex].ToString();
                    var lng = dr[comboBoxLngColumn.SelectedIndex].ToString();
                    if (string.IsNullOrEmpty(lat) || string.IsNullOrEmpty(lng))
                    {
                        continue;
                    }
                    if (comboBoxAddressColumn.SelectedIndex == -1)
                    {
                        var address = "";
                    }
                    else
                    {
                        var address = dr[comboBoxAddressColumn.SelectedIndex].ToString();
                    }

                    var info = "";

                    if (lat.ToString().Equals(string.Empty) || lng.ToString().Equals(string.Empty))
                    {
                        continue;
                    }

                    // 标记信息
                    if (bOnlyIcon)
                    {
                        String first_info = "";
                        for (var i = 0; i < dr.Table.Columns.Count; i++)
                        {
                            if (first_info.Equals(string.Empty))
                            {
                                first_info = filterFuhao(dr[i].ToString());
                            }
                            else
                            {
                                first_info = first_info + "#" + filterFuhao(dr[i].ToString());
                            }
                        }
                        string temp_info;
                        temp_info = filterFuhao(lat) + "," + filterFuhao(lng) + "," + first_info;

                        if (begin_info.ToString().Equals(string.Empty))
                        {
                            begin_info = temp_info;
                            row_cnt++;
                        }
                        else
                        {
                            // Each new point is put in front, so the string runs from the last row
                            // to the first. Rows A, B, C give "C;B;A".
                            begin_info = temp_info + ";" + begin_info;
                            row_cnt++;
                        }
                    }
                    else
                    {
                        var columnIndexs = "";
                        if (checkBoxMark1.Checked)
                        {
                            if (columnIndexs.ToString().Equals(string.Empty))
                            {
                                columnIndexs = columnIndexs + comboBoxMark1.SelectedItem.ToString();
                            }
                            else
                            {
                                columnIndexs = columnIndexs + ',' + comboBoxMark1.SelectedItem.ToString();
                            }
                        }
                        if (checkBoxMark2.Checked)
                        {
                            if (columnIndexs.ToString().Equals(string.Empty))
                            {
                                columnIndexs = columnIndexs + comboBoxMark2.SelectedItem.ToString();
                            }
                            else
                            {
                                columnIndexs = columnIndexs + ',' + comboBoxMark2.SelectedItem.ToString();
                            }
                        }
                        if (checkBoxMark3.Checked)
                        {
                            if (columnIndexs.ToString().Equals(string.Empty))
                            {
                                columnIndexs = columnIndexs + comboBoxMark3.SelectedItem.ToString();
                            }
                            else
                            {
                                columnIndexs = columnIndexs + ',' + comboBoxMark3.SelectedItem.ToString();
                            }
                        }
                        if (checkBoxMark4.Checked)
                        {
                            if (columnIndexs.ToString().Equals(string.Empty))
                            {
                                columnIndexs = columnIndexs + comboBoxMark4.SelectedItem.ToString();
                            }
                            else
                            {
                                columnIndexs = columnIndexs + ',' + comboBoxMark4.SelectedItem.ToString();
                            }
                        }
                        if (columnIndexs.ToString().Equals(string.Empty))
                        {
                            string first_info = "";
                            for (var i = 0; i < dr.Table.Columns.Count; i++)
                            {
                                if (first_info.Equals(string.Empty))
                                {
                                    first_info = filterFuhao(dr[i].ToString());
                                }
                                else
                                {
                                    first_info = first_info + "#" + filterFuhao(dr[i].ToString());
                                }
                            }

                            string temp_info;
                            temp_info = filterFuhao(lat) + "," + filterFuhao(lng) + "," + first_info;

                            if (begin_info.ToString().Equals(string.Empty))
                            {
                                begin_info = temp_info;
                                row_cnt++;
                            }
                            else
                            {
                                begin_info = temp_info + ";" + begin_info;
                                row_cnt++;
                            }

                        }
                        else
                        {
                            // This local hides the field of the same name. The field keeps the
                            // empty value set at the top of the method.
                            var last_info = "";
                            string[] arrarIndex = columnIndexs.Split(',');
                            for (int i = 0; i < arrarIndex.Length; i++)
                            {

                                if (last_info.Equals(string.Empty))
                                {
                                    last_info = filterFuhao(dr[arrarIndex[i]].ToString());
                                }
                                else
                                {
                                    last_info = last_info + "#" + filterFuhao(dr[arrarIndex[i]].ToString());
                                }
                            }
                            string temp_info;
                            temp_info = filterFuhao(lat) + "," + filterFuhao(lng) + "," + last_info;

                            if (begin_info.ToString().Equals(string.Empty))
                            {
                                begin_info = temp_info;
                                row_cnt++;
                            }
                            else
                            {
                                begin_info = temp_info + ";" + begin_info;
                                row_cnt++;
                            }
                        }

                    }


                }

                if (begin_info.ToString().Equals(string.Empty))
                {
                    buttonPlayAll.Enabled = true;
                    MessageBox.Show("所有行中均为找到经纬度，请确认经纬度列是否选择正确", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    object[] dataa = new object[]
                    {
                        begin_info,  bOnlyIcon, bIsLine, bIsArrow
                    };
                    var javascript = "";

                    // Same 500-point threshold as single clicks, but counted on points actually
                    // built here, not on imported rows. Rows without coordinates do not count.
                    if (row_cnt >= cfg_max_icons_cnt)
                    {
                        javascript = string.Format("load_map_by_lat_lng_points_lots('{0}',{1},{2},{3});", escapeJs(dataa[0].ToString()), dataa[1], dataa[2], dataa[3]).ToLower();

                        //3.在 ChromiumWebBrowser 的 MainFrame 中执行 JS
                        browser.GetBrowser().MainFrame.ExecuteJavaScriptAsync(javascript, "about:blank", 1);

                        MessageBox.Show("批量轨迹标注完成，点位共" + row_cnt.ToString() + "个", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        javascript = string.Format("load_map_by_lat_lng_points2('{0}',{1},{2},{3});", escapeJs(dataa[0].ToString()), dataa[1], dataa[2], dataa[3]).ToLower();

                        //3.在 ChromiumWebBrowser 的 MainFrame 中执行 JS
                        browser.GetBrowser().MainFrame.ExecuteJavaScriptAsync(javascript, "about:blank", 1);

                        MessageBox.Show("批量轨迹标注完成，点位共" + row_cnt.ToString() + "个", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    buttonPlayAll.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                buttonPlayAll.Enabled = true;
                MessageBox.Show("批量轨迹回放发生错误:" + ex.ToString(), "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void frmMapReplay_Resize(object sender, EventArgs e)
        {
            UpdateMapWorkspaceLayout();
        }

        private void 导入ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog = new OpenFileDialog()
            {
                //指定可以打开的文件类型
                Filter = "Excel 文件 (*.xls;*.xlsx)|*.xls;*.xlsx|Excel 97-2003 (*.xls)|*.xls|Excel 工作簿 (*.xlsx)|*.xlsx",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                Multiselect = false
            };

            // The dialog allows only .xls and .xlsx, so an empty extension is the only case
            // checked here.
            if (openFileDialog.ShowDialog() == DialogResult.Cancel) return;


            filePath = openFileDialog.FileName;  //获取文件名
            var extension = Path.GetExtension(filePath);    //获取文件后缀
            //判断获取的文件路径是否为空
            if (string.IsNullOrEmpty(extension))
            {
                MessageBox.Show("导入失败，文件路径不得为空");

            }
            else
            {
                try
                {
                    bool hasTitle = true;
                    dt = importExcelToDataset(filePath, extension, hasTitle);
                    dataGridView1.DataSource = dt;
                    // Clearing the items also clears each combo's selection, so no column choice
                    // carries over from the previous file.
                    comboBoxMark1.Items.Clear();
                    comboBoxMark2.Items.Clear();
                    comboBoxMark3.Items.Clear();
                    comboBoxMark4.Items.Clear();
                    comboBoxLatColumn.Items.Clear();
                    comboBoxLngColumn.Items.Clear();
                    comboBoxAddressColumn.Items.Clear();
                    checkBoxMark1.Checked = checkBoxMark2.Checked = checkBoxMark3.Checked = checkBoxMark4.Checked = false;
                    int i = 0;
                    bool bLatExist = false;
                    bool bLngExist = false;

                    // Used by single-row clicks to decide between the bulk map call and the normal
                    // one.
                    total_lines_imported = dt.Rows.Count;   //记录导入的总行数

                    foreach (DataColumn column in dt.Columns)
                    {
                        comboBoxMark1.Items.Add(column.ColumnName.ToString());
                        comboBoxMark2.Items.Add(column.ColumnName.ToString());
                        comboBoxMark3.Items.Add(column.ColumnName.ToString());
                        comboBoxMark4.Items.Add(column.ColumnName.ToString());
                        comboBoxLatColumn.Items.Add(column.ColumnName.ToString());
                        comboBoxLngColumn.Items.Add(column.ColumnName.ToString());
                        comboBoxAddressColumn.Items.Add(column.ColumnName.ToString());

                        // Case-insensitive substring matching. When several columns match, the
                        // later one wins because SelectedIndex is overwritten. "ci" also matches
                        // any other name containing those letters.
                        if (column.ColumnName.ToLower().ToString().Contains("lac"))
                        {
                            checkBoxMark1.Checked = true;
                            comboBoxMark1.SelectedIndex = i;
                        }
                        if (column.ColumnName.ToLower().ToString().Contains("ci"))
                        {
                            checkBoxMark2.Checked = true;
                            comboBoxMark2.SelectedIndex = i;
                        }
                        if (column.ColumnName.ToLower().ToString().Contains("address") || column.ColumnName.ToLower().ToString().Contains("地址"))
                        {
                            checkBoxMark3.Checked = true;
                            comboBoxMark3.SelectedIndex = i;
                            comboBoxAddressColumn.SelectedIndex = i;
                        }
                        if (column.ColumnName.ToLower().ToString().Contains("lat_gcj02") || column.ColumnName.ToLower().ToString().Contains("纬度"))
                        {
                            bLatExist = true;
                            comboBoxLatColumn.SelectedIndex = i;
                        }
                        if (column.ColumnName.ToLower().ToString().Contains("lng_gcj02") || column.ColumnName.ToLower().ToString().Contains("经度"))
                        {
                            bLngExist = true;
                            comboBoxLngColumn.SelectedIndex = i;
                        }
                        i++;
                    }
                    // Import still succeeds without detected coordinate columns; the user must
                    // pick them by hand.
                    if (!bLatExist || !bLngExist)
                    {
                        MessageBox.Show("请选择经纬度所在列", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show("导入失败，请确认 Excel 文件格式正确且未被损坏。程序会自动读取第一张工作表。故障原因:" + ex.Message, "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            }
        }

        /// <summary>
        /// The extension is not passed on; the helper gets only the path and the header flag.
        /// </summary>
        private DataTable importExcelToDataset(string filePath, string fileType, bool hasTitle = true)
        {
            return ExcelHelper.ImportExcelToDataTable(filePath, hasTitle);
        }

        private void 仅图标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            仅图标ToolStripMenuItem.Text = "√仅图标";
            图标文字ToolStripMenuItem.Text = "图标文字";
            // Saved with Modified, so only changed settings are written. The new flag applies from
            // the next click or playback.
            app.Settings["app_set_replay_only_icon"].Value = "yes";
            configuration.Save(ConfigurationSaveMode.Modified);
            bOnlyIcon = true;
        }

        private void 连线ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            连线ToolStripMenuItem.Text = "√连线";
            否连线ToolStripMenuItem.Text = "不连线";
            app.Settings["app_set_replay_is_connect_line"].Value = "yes";
            configuration.Save(ConfigurationSaveMode.Modified);
            bIsLine = true;
        }

        private void 否连线ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            连线ToolStripMenuItem.Text = "连线";
            否连线ToolStripMenuItem.Text = "√不连线";
            app.Settings["app_set_replay_is_connect_line"].Value = "no";
            configuration.Save(ConfigurationSaveMode.Modified);
            bIsLine = false;
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ToolStripMenuItemHelp_Click(object sender, EventArgs e)
        {

        }

        private void 导入样例数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The path is relative to the working directory, which is not always the exe's folder.
            String filepath_sync = Environment.CurrentDirectory;
            filePath = filepath_sync + "\\样例数据\\轨迹回放样例.xls";
            var extension = Path.GetExtension(filePath);    //获取文件后缀
            //判断获取的文件路径是否为空
            if (!File.Exists(filePath))
            {
                MessageBox.Show("导入失败，未找到样例数据，请确认程序目录下是否存在\"轨迹回放样例.xls\"");

            }
            else
            {
                try
                {
                    bool hasTitle = true;
                    dt = importExcelToDataset(filePath, extension, hasTitle);
                    dataGridView1.DataSource = dt;
                    comboBoxMark1.Items.Clear();
                    comboBoxMark2.Items.Clear();
                    comboBoxMark3.Items.Clear();
                    comboBoxMark4.Items.Clear();
                    comboBoxLatColumn.Items.Clear();
                    comboBoxLngColumn.Items.Clear();
                    comboBoxAddressColumn.Items.Clear();
                    checkBoxMark1.Checked = checkBoxMark2.Checked = checkBoxMark3.Checked = checkBoxMark4.Checked = false;
                    int i = 0;
                    bool bLatExist = false;
                    bool bLngExist = false;

                    total_lines_imported = dt.Rows.Count;   //记录导入的总行数

                    foreach (DataColumn column in dt.Columns)
                    {
                        comboBoxMark1.Items.Add(column.ColumnName.ToString());
                        comboBoxMark2.Items.Add(column.ColumnName.ToString());
                        comboBoxMark3.Items.Add(column.ColumnName.ToString());
                        comboBoxMark4.Items.Add(column.ColumnName.ToString());
                        comboBoxLatColumn.Items.Add(column.ColumnName.ToString());
                        comboBoxLngColumn.Items.Add(column.ColumnName.ToString());
                        comboBoxAddressColumn.Items.Add(column.ColumnName.ToString());

                        if (column.ColumnName.ToLower().ToString().Contains("lac"))
                        {
                            checkBoxMark1.Checked = true;
                            comboBoxMark1.SelectedIndex = i;
                        }
                        if (column.ColumnName.ToLower().ToString().Contains("ci"))
                        {
                            checkBoxMark2.Checked = true;
                            comboBoxMark2.SelectedIndex = i;
                        }
                        if (column.ColumnName.ToLower().ToString().Contains("address") || column.ColumnName.ToLower().ToString().Contains("地址"))
                        {
                            checkBoxMark3.Checked = true;
                            comboBoxMark3.SelectedIndex = i;
                            comboBoxAddressColumn.SelectedIndex = i;
                        }
                        if (column.ColumnName.ToLower().ToString().Contains("lat_gcj02") || column.ColumnName.ToLower().ToString().Contains("纬度"))
                        {
                            bLatExist = true;
                            comboBoxLatColumn.SelectedIndex = i;
                        }
                        if (column.ColumnName.ToLower().ToString().Contains("lng_gcj02") || column.ColumnName.ToLower().ToString().Contains("经度"))
                        {
                            bLngExist = true;
                            comboBoxLngColumn.SelectedIndex = i;
                        }
                        i++;
                    }
                    if (!bLatExist || !bLngExist)
                    {
                        MessageBox.Show("请选择经纬度所在列", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show("导入失败，请确认 Excel 文件格式正确且未被损坏。程序会自动读取第一张工作表。故障原因:" + ex.Message, "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            }
        }

        private void 坐标系互转ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmGpsTypeConvert frmGpsTypeConvert = new frmGpsTypeConvert(imei);
            frmGpsTypeConvert.Show();
        }
        private void 帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 截图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs on a separate thread so the capture does not block the form.
            System.Threading.Thread thread = new System.Threading.Thread(threadScreenShot);
            thread.Start();
        }

        private void threadScreenShot()
        {
            try
            {
                // Captures only the primary screen, at its full bounds.
                var screen = System.Windows.Forms.Screen.PrimaryScreen;
                var rect = screen.Bounds;
                int width = rect.Width;
                int height = rect.Height;
                Image screenImage = null;
                screenImage = new Bitmap(width, height);
                Graphics gp = Graphics.FromImage(screenImage);
                gp.CopyFromScreen(new Point(0, 0), new Point(0, 0), new System.Drawing.Size(width, height));
                string filepath_sync = Environment.CurrentDirectory;
                // One file name per second, so two captures within the same second share a name.
                // The 截图 folder must already exist, or the save throws and the error is shown.
                string title = DateTime.Now.ToString("yyyyMMdd_HHmmss").ToString();
                string save_path = Path.Combine(filepath_sync, "截图", title + ".jpg");
                screenImage.Save(save_path, System.Drawing.Imaging.ImageFormat.Jpeg);
                gp.Dispose();
                screenImage.Dispose();
                // Opens the saved image with the program associated with the file type.
                System.Diagnostics.Process.Start(save_path);

            }
            catch (Exception ex)
            {
                MessageBox.Show("截图失败:" + ex.ToString());
            }
        }


        private void 测试ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            browser.GetBrowser().MainFrame.LoadUrl("https://ie.icoa.cn/");
        }

        private void 返回ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            browser.GetBrowser().MainFrame.LoadUrl("https://www.ixvonia.com/pc_map.html");
        }


        private void 使用教程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("www.ixvonia.com/help_pc_map_replay.html");
        }

        private void 地址转经纬度ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAddress2LatLng frmAddress2LatLng = new frmAddress2LatLng (imei);
            frmAddress2LatLng.Show();
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            browser.GetBrowser().MainFrame.LoadUrl("https://www.ixvonia.com/pc_map.html");
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void 导航箭头线ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            导航箭头线ToolStripMenuItem.Text = "√导航箭头线";
            直线ToolStripMenuItem.Text = "直线";
            app.Settings["app_set_replay_connect_line_type"].Value = "arrow";    // 保存到配置文件什么类型的线，箭头线或者直线
            // 保存配置
            configuration.Save(ConfigurationSaveMode.Modified);
            bIsArrow = true;
        }

        private void 直线ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            导航箭头线ToolStripMenuItem.Text = "导航箭头线";
            直线ToolStripMenuItem.Text = "√直线";
            app.Settings["app_set_replay_connect_line_type"].Value = "line";    // 保存到配置文件什么类型的线，箭头线或者直线
            // 保存配置
            configuration.Save(ConfigurationSaveMode.Modified);
            bIsArrow = false;
        }

        private void 图标文字ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            仅图标ToolStripMenuItem.Text = "仅图标";
            图标文字ToolStripMenuItem.Text = "√图标文字";
            app.Settings["app_set_replay_only_icon"].Value = "no";
            // 保存到配置文件
            configuration.Save(ConfigurationSaveMode.Modified);
            bOnlyIcon = false;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMapReplay));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.webBrowserMap = new System.Windows.Forms.WebBrowser();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.导入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入样例数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.仅图标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.图标文字ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemLine = new System.Windows.Forms.ToolStripMenuItem();
            this.线类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导航箭头线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.直线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.是否连线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.连线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.否连线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.间隔秒数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.秒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.秒ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.地址转坐标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.坐标系互转ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.地址转经纬度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.截图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.浏览器内核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.测试ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.返回ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.使用教程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.buttonPlayOneByOne = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxMark4 = new System.Windows.Forms.CheckBox();
            this.comboBoxMark4 = new System.Windows.Forms.ComboBox();
            this.checkBoxMark3 = new System.Windows.Forms.CheckBox();
            this.checkBoxMark2 = new System.Windows.Forms.CheckBox();
            this.checkBoxMark1 = new System.Windows.Forms.CheckBox();
            this.comboBoxMark3 = new System.Windows.Forms.ComboBox();
            this.comboBoxMark2 = new System.Windows.Forms.ComboBox();
            this.comboBoxMark1 = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxAddressColumn = new System.Windows.Forms.ComboBox();
            this.comboBoxLatColumn = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxLngColumn = new System.Windows.Forms.ComboBox();
            this.buttonPlayAll = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.webBrowserMap);
            this.splitContainer1.Panel1.Controls.Add(this.menuStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1555, 939);
            this.splitContainer1.SplitterDistance = 608;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // webBrowserMap
            // 
            this.webBrowserMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserMap.Location = new System.Drawing.Point(0, 28);
            this.webBrowserMap.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.webBrowserMap.MinimumSize = new System.Drawing.Size(27, 25);
            this.webBrowserMap.Name = "webBrowserMap";
            this.webBrowserMap.ScriptErrorsSuppressed = true;
            this.webBrowserMap.Size = new System.Drawing.Size(1555, 580);
            this.webBrowserMap.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemFile,
            this.ToolStripMenuItemIcon,
            this.ToolStripMenuItemLine,
            this.ToolStripMenuItemPlay,
            this.地址转坐标ToolStripMenuItem,
            this.截图ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1555, 28);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ToolStripMenuItemFile
            // 
            this.ToolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入ToolStripMenuItem,
            this.导入样例数据ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.ToolStripMenuItemFile.Name = "ToolStripMenuItemFile";
            this.ToolStripMenuItemFile.Size = new System.Drawing.Size(53, 24);
            this.ToolStripMenuItemFile.Text = "文件";
            // 
            // 导入ToolStripMenuItem
            // 
            this.导入ToolStripMenuItem.Name = "导入ToolStripMenuItem";
            this.导入ToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.导入ToolStripMenuItem.Text = "导入";
            this.导入ToolStripMenuItem.Click += new System.EventHandler(this.导入ToolStripMenuItem_Click);
            // 
            // 导入样例数据ToolStripMenuItem
            // 
            this.导入样例数据ToolStripMenuItem.Name = "导入样例数据ToolStripMenuItem";
            this.导入样例数据ToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.导入样例数据ToolStripMenuItem.Text = "导入样例数据";
            this.导入样例数据ToolStripMenuItem.Click += new System.EventHandler(this.导入样例数据ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemIcon
            // 
            this.ToolStripMenuItemIcon.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.仅图标ToolStripMenuItem,
            this.图标文字ToolStripMenuItem});
            this.ToolStripMenuItemIcon.Name = "ToolStripMenuItemIcon";
            this.ToolStripMenuItemIcon.Size = new System.Drawing.Size(83, 24);
            this.ToolStripMenuItemIcon.Text = "图标设置";
            // 
            // 仅图标ToolStripMenuItem
            // 
            this.仅图标ToolStripMenuItem.Name = "仅图标ToolStripMenuItem";
            this.仅图标ToolStripMenuItem.Size = new System.Drawing.Size(152, 26);
            this.仅图标ToolStripMenuItem.Text = "仅图标";
            this.仅图标ToolStripMenuItem.Click += new System.EventHandler(this.仅图标ToolStripMenuItem_Click);
            // 
            // 图标文字ToolStripMenuItem
            // 
            this.图标文字ToolStripMenuItem.Name = "图标文字ToolStripMenuItem";
            this.图标文字ToolStripMenuItem.Size = new System.Drawing.Size(152, 26);
            this.图标文字ToolStripMenuItem.Text = "图标文字";
            this.图标文字ToolStripMenuItem.Click += new System.EventHandler(this.图标文字ToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemLine
            // 
            this.ToolStripMenuItemLine.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.线类型ToolStripMenuItem,
            this.是否连线ToolStripMenuItem});
            this.ToolStripMenuItemLine.Name = "ToolStripMenuItemLine";
            this.ToolStripMenuItemLine.Size = new System.Drawing.Size(83, 24);
            this.ToolStripMenuItemLine.Text = "连线设置";
            // 
            // 线类型ToolStripMenuItem
            // 
            this.线类型ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导航箭头线ToolStripMenuItem,
            this.直线ToolStripMenuItem});
            this.线类型ToolStripMenuItem.Name = "线类型ToolStripMenuItem";
            this.线类型ToolStripMenuItem.Size = new System.Drawing.Size(152, 26);
            this.线类型ToolStripMenuItem.Text = "线类型";
            // 
            // 导航箭头线ToolStripMenuItem
            // 
            this.导航箭头线ToolStripMenuItem.Name = "导航箭头线ToolStripMenuItem";
            this.导航箭头线ToolStripMenuItem.Size = new System.Drawing.Size(167, 26);
            this.导航箭头线ToolStripMenuItem.Text = "导航箭头线";
            this.导航箭头线ToolStripMenuItem.Click += new System.EventHandler(this.导航箭头线ToolStripMenuItem_Click);
            // 
            // 直线ToolStripMenuItem
            // 
            this.直线ToolStripMenuItem.Name = "直线ToolStripMenuItem";
            this.直线ToolStripMenuItem.Size = new System.Drawing.Size(167, 26);
            this.直线ToolStripMenuItem.Text = "直线";
            this.直线ToolStripMenuItem.Click += new System.EventHandler(this.直线ToolStripMenuItem_Click);
            // 
            // 是否连线ToolStripMenuItem
            // 
            this.是否连线ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.连线ToolStripMenuItem,
            this.否连线ToolStripMenuItem});
            this.是否连线ToolStripMenuItem.Name = "是否连线ToolStripMenuItem";
            this.是否连线ToolStripMenuItem.Size = new System.Drawing.Size(152, 26);
            this.是否连线ToolStripMenuItem.Text = "是否连线";
            // 
            // 连线ToolStripMenuItem
            // 
            this.连线ToolStripMenuItem.Name = "连线ToolStripMenuItem";
            this.连线ToolStripMenuItem.Size = new System.Drawing.Size(137, 26);
            this.连线ToolStripMenuItem.Text = "连线";
            this.连线ToolStripMenuItem.Click += new System.EventHandler(this.连线ToolStripMenuItem_Click);
            // 
            // 否连线ToolStripMenuItem
            // 
            this.否连线ToolStripMenuItem.Name = "否连线ToolStripMenuItem";
            this.否连线ToolStripMenuItem.Size = new System.Drawing.Size(137, 26);
            this.否连线ToolStripMenuItem.Text = "不连线";
            this.否连线ToolStripMenuItem.Click += new System.EventHandler(this.否连线ToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemPlay
            // 
            this.ToolStripMenuItemPlay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.间隔秒数ToolStripMenuItem});
            this.ToolStripMenuItemPlay.Name = "ToolStripMenuItemPlay";
            this.ToolStripMenuItemPlay.Size = new System.Drawing.Size(83, 24);
            this.ToolStripMenuItemPlay.Text = "播放设置";
            this.ToolStripMenuItemPlay.Visible = false;
            // 
            // 间隔秒数ToolStripMenuItem
            // 
            this.间隔秒数ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.秒ToolStripMenuItem,
            this.秒ToolStripMenuItem1});
            this.间隔秒数ToolStripMenuItem.Name = "间隔秒数ToolStripMenuItem";
            this.间隔秒数ToolStripMenuItem.Size = new System.Drawing.Size(152, 26);
            this.间隔秒数ToolStripMenuItem.Text = "间隔秒数";
            // 
            // 秒ToolStripMenuItem
            // 
            this.秒ToolStripMenuItem.Name = "秒ToolStripMenuItem";
            this.秒ToolStripMenuItem.Size = new System.Drawing.Size(116, 26);
            this.秒ToolStripMenuItem.Text = "3秒";
            // 
            // 秒ToolStripMenuItem1
            // 
            this.秒ToolStripMenuItem1.Name = "秒ToolStripMenuItem1";
            this.秒ToolStripMenuItem1.Size = new System.Drawing.Size(116, 26);
            this.秒ToolStripMenuItem1.Text = "5秒";
            // 
            // 地址转坐标ToolStripMenuItem
            // 
            this.地址转坐标ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.坐标系互转ToolStripMenuItem,
            this.地址转经纬度ToolStripMenuItem});
            this.地址转坐标ToolStripMenuItem.Name = "地址转坐标ToolStripMenuItem";
            this.地址转坐标ToolStripMenuItem.Size = new System.Drawing.Size(83, 24);
            this.地址转坐标ToolStripMenuItem.Text = "坐标转换";
            // 
            // 坐标系互转ToolStripMenuItem
            // 
            this.坐标系互转ToolStripMenuItem.Name = "坐标系互转ToolStripMenuItem";
            this.坐标系互转ToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.坐标系互转ToolStripMenuItem.Text = "坐标系互转";
            this.坐标系互转ToolStripMenuItem.Click += new System.EventHandler(this.坐标系互转ToolStripMenuItem_Click);
            // 
            // 地址转经纬度ToolStripMenuItem
            // 
            this.地址转经纬度ToolStripMenuItem.Name = "地址转经纬度ToolStripMenuItem";
            this.地址转经纬度ToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.地址转经纬度ToolStripMenuItem.Text = "地址转经纬度";
            this.地址转经纬度ToolStripMenuItem.Click += new System.EventHandler(this.地址转经纬度ToolStripMenuItem_Click);
            // 
            // 截图ToolStripMenuItem
            // 
            this.截图ToolStripMenuItem.Name = "截图ToolStripMenuItem";
            this.截图ToolStripMenuItem.Size = new System.Drawing.Size(83, 24);
            this.截图ToolStripMenuItem.Text = "屏幕截图";
            this.截图ToolStripMenuItem.Click += new System.EventHandler(this.截图ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.浏览器内核ToolStripMenuItem,
            this.toolStripSeparator1,
            this.使用教程ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            this.帮助ToolStripMenuItem.Text = "帮助";
            this.帮助ToolStripMenuItem.Click += new System.EventHandler(this.帮助ToolStripMenuItem_Click);
            // 
            // 浏览器内核ToolStripMenuItem
            // 
            this.浏览器内核ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.测试ToolStripMenuItem,
            this.返回ToolStripMenuItem,
            this.刷新ToolStripMenuItem});
            this.浏览器内核ToolStripMenuItem.Name = "浏览器内核ToolStripMenuItem";
            this.浏览器内核ToolStripMenuItem.Size = new System.Drawing.Size(167, 26);
            this.浏览器内核ToolStripMenuItem.Text = "浏览器内核";
            // 
            // 测试ToolStripMenuItem
            // 
            this.测试ToolStripMenuItem.Name = "测试ToolStripMenuItem";
            this.测试ToolStripMenuItem.Size = new System.Drawing.Size(122, 26);
            this.测试ToolStripMenuItem.Text = "测试";
            this.测试ToolStripMenuItem.Click += new System.EventHandler(this.测试ToolStripMenuItem_Click);
            // 
            // 返回ToolStripMenuItem
            // 
            this.返回ToolStripMenuItem.Name = "返回ToolStripMenuItem";
            this.返回ToolStripMenuItem.Size = new System.Drawing.Size(122, 26);
            this.返回ToolStripMenuItem.Text = "返回";
            this.返回ToolStripMenuItem.Click += new System.EventHandler(this.返回ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(122, 26);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // 使用教程ToolStripMenuItem
            // 
            this.使用教程ToolStripMenuItem.Name = "使用教程ToolStripMenuItem";
            this.使用教程ToolStripMenuItem.Size = new System.Drawing.Size(167, 26);
            this.使用教程ToolStripMenuItem.Text = "使用教程";
            this.使用教程ToolStripMenuItem.Click += new System.EventHandler(this.使用教程ToolStripMenuItem_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.buttonPlayOneByOne);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer2.Panel2.Controls.Add(this.buttonPlayAll);
            this.splitContainer2.Size = new System.Drawing.Size(1555, 326);
            this.splitContainer2.SplitterDistance = 1076;
            this.splitContainer2.SplitterWidth = 5;
            this.splitContainer2.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1076, 326);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            // 
            // buttonPlayOneByOne
            // 
            this.buttonPlayOneByOne.Image = Properties.Resources.start_16px;
            this.buttonPlayOneByOne.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPlayOneByOne.Location = new System.Drawing.Point(208, 258);
            this.buttonPlayOneByOne.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonPlayOneByOne.Name = "buttonPlayOneByOne";
            this.buttonPlayOneByOne.Size = new System.Drawing.Size(107, 39);
            this.buttonPlayOneByOne.TabIndex = 24;
            this.buttonPlayOneByOne.Text = "顺序播放";
            this.buttonPlayOneByOne.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonPlayOneByOne.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.checkBoxMark4);
            this.groupBox5.Controls.Add(this.comboBoxMark4);
            this.groupBox5.Controls.Add(this.checkBoxMark3);
            this.groupBox5.Controls.Add(this.checkBoxMark2);
            this.groupBox5.Controls.Add(this.checkBoxMark1);
            this.groupBox5.Controls.Add(this.comboBoxMark3);
            this.groupBox5.Controls.Add(this.comboBoxMark2);
            this.groupBox5.Controls.Add(this.comboBoxMark1);
            this.groupBox5.Location = new System.Drawing.Point(20, 144);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox5.Size = new System.Drawing.Size(433, 94);
            this.groupBox5.TabIndex = 15;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "图标设置";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 25);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 15);
            this.label2.TabIndex = 31;
            // 
            // checkBoxMark4
            // 
            this.checkBoxMark4.AutoSize = true;
            this.checkBoxMark4.Location = new System.Drawing.Point(223, 54);
            this.checkBoxMark4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxMark4.Name = "checkBoxMark4";
            this.checkBoxMark4.Size = new System.Drawing.Size(67, 19);
            this.checkBoxMark4.TabIndex = 30;
            this.checkBoxMark4.Text = "字段4";
            this.checkBoxMark4.UseVisualStyleBackColor = true;
            // 
            // comboBoxMark4
            // 
            this.comboBoxMark4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMark4.FormattingEnabled = true;
            this.comboBoxMark4.Location = new System.Drawing.Point(304, 54);
            this.comboBoxMark4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxMark4.Name = "comboBoxMark4";
            this.comboBoxMark4.Size = new System.Drawing.Size(99, 23);
            this.comboBoxMark4.TabIndex = 29;
            // 
            // checkBoxMark3
            // 
            this.checkBoxMark3.AutoSize = true;
            this.checkBoxMark3.Location = new System.Drawing.Point(11, 54);
            this.checkBoxMark3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxMark3.Name = "checkBoxMark3";
            this.checkBoxMark3.Size = new System.Drawing.Size(67, 19);
            this.checkBoxMark3.TabIndex = 28;
            this.checkBoxMark3.Text = "字段3";
            this.checkBoxMark3.UseVisualStyleBackColor = true;
            // 
            // checkBoxMark2
            // 
            this.checkBoxMark2.AutoSize = true;
            this.checkBoxMark2.Location = new System.Drawing.Point(223, 26);
            this.checkBoxMark2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxMark2.Name = "checkBoxMark2";
            this.checkBoxMark2.Size = new System.Drawing.Size(67, 19);
            this.checkBoxMark2.TabIndex = 27;
            this.checkBoxMark2.Text = "字段2";
            this.checkBoxMark2.UseVisualStyleBackColor = true;
            // 
            // checkBoxMark1
            // 
            this.checkBoxMark1.AutoSize = true;
            this.checkBoxMark1.Location = new System.Drawing.Point(11, 26);
            this.checkBoxMark1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxMark1.Name = "checkBoxMark1";
            this.checkBoxMark1.Size = new System.Drawing.Size(67, 19);
            this.checkBoxMark1.TabIndex = 26;
            this.checkBoxMark1.Text = "字段1";
            this.checkBoxMark1.UseVisualStyleBackColor = true;
            // 
            // comboBoxMark3
            // 
            this.comboBoxMark3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMark3.FormattingEnabled = true;
            this.comboBoxMark3.Location = new System.Drawing.Point(92, 54);
            this.comboBoxMark3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxMark3.Name = "comboBoxMark3";
            this.comboBoxMark3.Size = new System.Drawing.Size(101, 23);
            this.comboBoxMark3.TabIndex = 25;
            // 
            // comboBoxMark2
            // 
            this.comboBoxMark2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMark2.FormattingEnabled = true;
            this.comboBoxMark2.Location = new System.Drawing.Point(304, 21);
            this.comboBoxMark2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxMark2.Name = "comboBoxMark2";
            this.comboBoxMark2.Size = new System.Drawing.Size(99, 23);
            this.comboBoxMark2.TabIndex = 24;
            // 
            // comboBoxMark1
            // 
            this.comboBoxMark1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMark1.FormattingEnabled = true;
            this.comboBoxMark1.Location = new System.Drawing.Point(92, 21);
            this.comboBoxMark1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxMark1.Name = "comboBoxMark1";
            this.comboBoxMark1.Size = new System.Drawing.Size(101, 23);
            this.comboBoxMark1.TabIndex = 23;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.comboBoxAddressColumn);
            this.groupBox3.Controls.Add(this.comboBoxLatColumn);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.comboBoxLngColumn);
            this.groupBox3.Location = new System.Drawing.Point(20, 19);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Size = new System.Drawing.Size(429, 105);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "选择经纬度列（GCJ02坐标系)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 64);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 15);
            this.label5.TabIndex = 27;
            this.label5.Text = "地址";
            // 
            // comboBoxAddressColumn
            // 
            this.comboBoxAddressColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAddressColumn.FormattingEnabled = true;
            this.comboBoxAddressColumn.Location = new System.Drawing.Point(61, 60);
            this.comboBoxAddressColumn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxAddressColumn.Name = "comboBoxAddressColumn";
            this.comboBoxAddressColumn.Size = new System.Drawing.Size(132, 23);
            this.comboBoxAddressColumn.TabIndex = 26;
            // 
            // comboBoxLatColumn
            // 
            this.comboBoxLatColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLatColumn.FormattingEnabled = true;
            this.comboBoxLatColumn.Location = new System.Drawing.Point(277, 24);
            this.comboBoxLatColumn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxLatColumn.Name = "comboBoxLatColumn";
            this.comboBoxLatColumn.Size = new System.Drawing.Size(125, 23);
            this.comboBoxLatColumn.TabIndex = 25;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(233, 28);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 15);
            this.label4.TabIndex = 24;
            this.label4.Text = "纬度";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 28);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 15);
            this.label3.TabIndex = 23;
            this.label3.Text = "经度";
            // 
            // comboBoxLngColumn
            // 
            this.comboBoxLngColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLngColumn.FormattingEnabled = true;
            this.comboBoxLngColumn.Location = new System.Drawing.Point(60, 24);
            this.comboBoxLngColumn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxLngColumn.Name = "comboBoxLngColumn";
            this.comboBoxLngColumn.Size = new System.Drawing.Size(133, 23);
            this.comboBoxLngColumn.TabIndex = 15;
            // 
            // buttonPlayAll
            // 
            this.buttonPlayAll.Image = Properties.Resources.start_16px;
            this.buttonPlayAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPlayAll.Location = new System.Drawing.Point(351, 258);
            this.buttonPlayAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonPlayAll.Name = "buttonPlayAll";
            this.buttonPlayAll.Size = new System.Drawing.Size(80, 39);
            this.buttonPlayAll.TabIndex = 23;
            this.buttonPlayAll.Text = "启动";
            this.buttonPlayAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonPlayAll.UseVisualStyleBackColor = true;
            this.buttonPlayAll.Click += new System.EventHandler(this.buttonShowAllRows_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmMapReplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1555, 939);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmMapReplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "地图工具箱";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMapReplay_Load);
            this.Resize += new System.EventHandler(this.frmMapReplay_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.WebBrowser webBrowserMap;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBoxLatColumn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxLngColumn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxAddressColumn;
        private System.Windows.Forms.Button buttonPlayAll;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxMark4;
        private System.Windows.Forms.ComboBox comboBoxMark4;
        private System.Windows.Forms.CheckBox checkBoxMark3;
        private System.Windows.Forms.CheckBox checkBoxMark2;
        private System.Windows.Forms.CheckBox checkBoxMark1;
        private System.Windows.Forms.ComboBox comboBoxMark3;
        private System.Windows.Forms.ComboBox comboBoxMark2;
        private System.Windows.Forms.ComboBox comboBoxMark1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem 导入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemIcon;
        private System.Windows.Forms.ToolStripMenuItem 仅图标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 图标文字ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemLine;
        private System.Windows.Forms.ToolStripMenuItem 线类型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导航箭头线ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 直线ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 是否连线ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 连线ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 否连线ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemPlay;
        private System.Windows.Forms.ToolStripMenuItem 间隔秒数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 秒ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 秒ToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button buttonPlayOneByOne;
        private System.Windows.Forms.ToolStripMenuItem 导入样例数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 地址转坐标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 坐标系互转ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 地址转经纬度ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 截图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 浏览器内核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 测试ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 返回ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 使用教程ToolStripMenuItem;
    }

}
