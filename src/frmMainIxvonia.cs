using belmeTec.ServiceRefereixvonia;
using System;
using System.ComponentModel;
using System.Configuration; //读写配置文件
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.IO; //导入文件I0模块
using System.Threading;
using System.Threading.Tasks;
using CefSharp;
using CefSharp.WinForms;

namespace belmeTec
{
    /// <summary>
    /// 软件主窗体,底图使用GoogleMap
    /// </summary>
    public partial class frmMainIxvonia : Form
    {
        private static string aeskey = "AES_KEY_PLACEHOLDER";
        private static string skinPath = "SteelBlack.ssk";
        private string app_verison = "";
        private string update_status = "";
        /// <summary>
        /// Shared by every query. Each DoWork handler sets it and the matching RunWorkerCompleted
        /// handler reads it, together with finalResult.
        /// </summary>
        private bool bIsFound = false; //查询状态：成功true 或 失败false
        private bool bIsIEHigh = false; //能否高速加载谷歌地图
        private string imei; //登录账号解析出
        private string password; //登录密码
        private string isRemeberMe; //记住账号
        private string isAutoLogin; //自动登录
        private string finalResult; //每次搜索的结果
        /// <summary>
        /// Raw server reply in the form "lat,lng,address,type,source". It is stored only when it
        /// splits into exactly five fields.
        /// </summary>
        private string strRemoteLacCidResult; //查询基站返回的结果
        /// <summary>
        /// Raw CDMA reply. It is stored only when it splits into exactly seven fields.
        /// </summary>
        private string strRemoteSidNidBidResult; //CDMA基站查询返回的结果
        private string strRemoteIMEIResult; //IMEI查询返回结果
        private string strRemoteLatLngResult; //经纬度查询返回的结果
        private string strRemoteIPResult; //IP查询返回的结果
        private string gpsLatLngSelectedType = ""; //当前选中的GPS类型
        private string strRemoteMacResult; //WIFI Mac查询返回的源数据
        //声明后台线程--获取LacCid位置
        private System.ComponentModel.BackgroundWorker backWorkerGetLacCid;
        //声明后台线程--获取CDMA SidNid 位置
        private System.ComponentModel.BackgroundWorker backWorkerGetSidNid;
        //声明后台线程--获取IMEI信息
        private System.ComponentModel.BackgroundWorker backWorkerGetIMEI;
        //声明后台线程--获取经纬度对应的地址
        private System.ComponentModel.BackgroundWorker backWorkerGetLatLng;
        //声明后台线程--获取IP对应的位置
        private System.ComponentModel.BackgroundWorker backWorkerGetIP;
        //声明后台线程--获取WIFI对应的WIFi
        private System.ComponentModel.BackgroundWorker backWorkerGetWIFIMac;
        //声明后台线程--获取银行卡号归属地信息
        private System.ComponentModel.BackgroundWorker backWorkerGetBankCardInfo;
        //声明后台线程--检查更新中...
        private System.ComponentModel.BackgroundWorker backWorkerUpdate;
        //声明读写配置文件对象
        Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        /// <summary>
        /// Assigned in the constructor from the configuration opened at field initialization.
        /// Changes to it reach the file only through configuration.Save.
        /// </summary>
        AppSettingsSection app;
        //Zeus平台相关参数
        private string cfg_isOpenZeus;
        private string cfg_ZeusUrl;
        private string cfg_password;

        /// <summary>
        /// Created in frmMainIxvonia_Load. Every handler that runs map script needs that to have
        /// happened.
        /// </summary>
        ChromiumWebBrowser browser = null;

        //顶部工具栏与侧边栏布局
        private FlowLayoutPanel topNavigationLayout;
        private FlowLayoutPanel topUtilityLayout;
        private TableLayoutPanel baseStationActionLayout;
        private bool isAdjustingTopToolbar;
        private bool isApplyingMainDpiLayout;
        private bool isAdjustingSidebarContent;
        private int appliedMainLayoutDpi;
        private ToolbarLayoutMode appliedToolbarLayoutMode;
        /// <summary>
        /// Holds each button's first image, so every rescale starts from that image and not from an
        /// earlier scaled copy.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<Button, Image> topToolbarSourceImages = new System.Collections.Generic.Dictionary<Button, Image>();
        /// <summary>
        /// Scaled copies owned by this form, one per button.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<Button, Image> topToolbarScaledImages = new System.Collections.Generic.Dictionary<Button, Image>();

        /// <summary>
        /// All Logical* constants are pixels at 96 DPI. ScaleLogical converts them, so for example
        /// LogicalSidebarWidth 280 becomes 420 at 144 DPI.
        /// </summary>
        private const int LogicalDpi = 96;
        /// <summary>
        /// Below this logical width of the top split container, the Condensed sizes are used.
        /// </summary>
        private const int LogicalRegularToolbarRequiredWidth = 1832;
        private const int LogicalRegularShortButtonWidth = 88;
        private const int LogicalRegularLongButtonWidth = 96;
        private const int LogicalCondensedShortButtonWidth = 70;
        private const int LogicalCondensedLongButtonWidth = 86;
        private const int LogicalRegularToolbarHeight = 104;
        private const int LogicalRegularToolbarImageSize = 64;
        private const int LogicalRegularToolbarLogoWidth = 120;
        private const int LogicalRegularToolbarQrWidth = 120;
        private const int LogicalCondensedToolbarHeight = 92;
        private const int LogicalCondensedToolbarImageSize = 52;
        private const int LogicalCondensedToolbarLogoWidth = 92;
        private const int LogicalCondensedToolbarQrWidth = 96;
        private const int LogicalSidebarWidth = 280;
        private const int LogicalMinimumSidebarGroupWidth = 228;
        private const int LogicalMinimumMapWidth = 320;

        private enum ToolbarLayoutMode
        {
            Regular = 0,
            Condensed = 1
        }

        /// <summary>
        /// The order matters. The LAC/CID row is built before the first layout pass, which
        /// ConfigureTopToolbarLayout triggers and which adjusts that row. The handle doesn't exist
        /// yet, so GetEffectiveDpi may fall back to 96 here; OnHandleCreated and Shown redo the
        /// layout with the real DPI.
        /// </summary>
        public frmMainIxvonia(string login_imei, string login_password, string vip_overtime, string isOpenZeus, string zeusUrl)
        {
            InitializeComponent();
            ConfigureBaseStationQueryLayout();
            ConfigureSidebarLayout();
            ConfigureTopToolbarLayout();
            Disposed += FrmMainIxvonia_Disposed;
            Shown += frmMainIxvonia_Shown;
            app = configuration.AppSettings;
            // The keys app_version, app_set_remeberme and app_set_autologin must exist. A missing
            // key returns null, and ToString then throws out of the constructor.
            app_verison = ConfigurationManager.AppSettings.Get("app_version").ToString();

            imei = login_imei.ToString();
            isRemeberMe = ConfigurationManager.AppSettings.Get("app_set_remeberme").ToString();
            isAutoLogin = ConfigurationManager.AppSettings.Get("app_set_autologin").ToString();

            txtLac.Focus();
            // Index 0 is "百度BD09". gpsLatLngSelectedType is set from the combo text only when a
            // coordinate query starts.
            selectedGpsType.SelectedIndex = 0; //默认选中第一项
            toolStripStatus.Text = "状态： VIP用户 " + imei.ToString() + " 已登录(有效期至 " + vip_overtime + " )，地图高速模式：Chrome内核";
            toolStripStatusVersion.Text = "布谷鸟基站工模 www.ixvonia.example @" + System.DateTime.Now.Year.ToString() + " version " + app_verison;
            toolStripStatusVersion.Alignment = ToolStripItemAlignment.Right;
            //Zeus平台相关参数
            cfg_isOpenZeus = isOpenZeus;
            cfg_ZeusUrl = zeusUrl;
            cfg_password = login_password;
            password = login_password;

            // The statistics upload runs on its own thread so the web call doesn't delay building
            // the form. All of its failures end inside threadTongji.
            System.Threading.Thread thread1 = new System.Threading.Thread(new System.Threading.ThreadStart(this.threadTongji));
            thread1.Start();
            // The account check keeps the per-account switches, such as app_set_isshow_chatgpt, up to date.
            System.Threading.Thread thread2 = new System.Threading.Thread(new System.Threading.ThreadStart(this.threadLoginStatus));
            thread2.Start();
        }

        /// <summary>
        /// Moves the hex checkbox and query button into a two-column row docked at the bottom of
        /// the group. The checkbox sits at the left and the button at the right. It returns without
        /// change if any of the three controls is null.
        /// </summary>
        private void ConfigureBaseStationQueryLayout()
        {
            if (groupBoxYIdongLiantong == null || chkBoxYidongLianTongHex16 == null || btnYidongLianTong == null)
            {
                return;
            }

            groupBoxYIdongLiantong.SuspendLayout();
            try
            {
                groupBoxYIdongLiantong.Controls.Remove(chkBoxYidongLianTongHex16);
                groupBoxYIdongLiantong.Controls.Remove(btnYidongLianTong);

                baseStationActionLayout = new TableLayoutPanel
                {
                    AutoSize = true,
                    AutoSizeMode = AutoSizeMode.GrowAndShrink,
                    ColumnCount = 2,
                    Dock = DockStyle.Bottom,
                    Margin = Padding.Empty,
                    Padding = new Padding(18, 0, 18, 7),
                    RowCount = 1
                };
                // Column 0 takes the leftover width and column 1 fits the button, which pushes the
                // button to the right edge.
                baseStationActionLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
                baseStationActionLayout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                baseStationActionLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                chkBoxYidongLianTongHex16.Anchor = AnchorStyles.Left;
                chkBoxYidongLianTongHex16.AutoSize = true;
                chkBoxYidongLianTongHex16.Margin = Padding.Empty;
                chkBoxYidongLianTongHex16.TabIndex = 2;
                btnYidongLianTong.Anchor = AnchorStyles.Right;
                btnYidongLianTong.AutoSize = false;
                btnYidongLianTong.Margin = Padding.Empty;
                btnYidongLianTong.TabIndex = 3;

                baseStationActionLayout.Controls.Add(chkBoxYidongLianTongHex16, 0, 0);
                baseStationActionLayout.Controls.Add(btnYidongLianTong, 1, 0);
                groupBoxYIdongLiantong.Controls.Add(baseStationActionLayout);
                // Brings the row to the front of the z-order, so it draws above the fixed-position
                // text boxes it can overlap.
                baseStationActionLayout.BringToFront();
            }
            finally
            {
                // Resumes inside finally, so layout is never left suspended if moving the controls
                // throws.
                groupBoxYIdongLiantong.ResumeLayout(true);
            }
        }

        private void ConfigureSidebarLayout()
        {
            SplitterPanel sidebarPanel = splitContainer2_Left_Right.Panel1;
            // Anchored on all sides, so the result box follows its group box in both directions.
            textBoxSeachResult.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            sidebarPanel.SizeChanged += SidebarPanel_SizeChanged;
            ApplySidebarContentLayout(GetEffectiveDpi());
        }

        private void SidebarPanel_SizeChanged(object sender, EventArgs e)
        {
            ApplySidebarContentLayout(GetEffectiveDpi());
        }

        /// <summary>
        /// Widens the sidebar group boxes to the panel and sets the scroll extent. The flag blocks
        /// the SizeChanged events this raises. A panel with no width, such as a minimized form, is
        /// skipped.
        /// </summary>
        private void ApplySidebarContentLayout(int dpi)
        {
            if (isAdjustingSidebarContent || splitContainer2_Left_Right == null
                || splitContainer2_Left_Right.IsDisposed)
            {
                return;
            }

            SplitterPanel sidebarPanel = splitContainer2_Left_Right.Panel1;
            if (sidebarPanel.ClientSize.Width <= 0)
            {
                return;
            }

            isAdjustingSidebarContent = true;
            // AutoScrollPosition reads back as a negative offset but is set with a positive one,
            // hence Math.Abs. The offset is restored after the content changes so the panel
            // doesn't jump to the top.
            int previousScrollOffset = Math.Abs(sidebarPanel.AutoScrollPosition.Y);
            sidebarPanel.SuspendLayout();
            try
            {
                int sidebarMargin = ScaleLogical(6, dpi);
                int scrollbarWidth = SystemInformation.VerticalScrollBarWidth;
                // The scrollbar width is always reserved, so the groups don't change width when
                // the bar appears or disappears. Example at 96 DPI: a 278 px panel gives 278 − 12
                // − 17 = 249.
                int groupWidth = sidebarPanel.ClientSize.Width - (sidebarMargin * 2) - scrollbarWidth;
                groupWidth = Math.Max(ScaleLogical(LogicalMinimumSidebarGroupWidth, dpi), groupWidth);

                GroupBox[] sidebarGroups = new GroupBox[]
                {
                    groupBoxResult,
                    groupBoxYIdongLiantong,
                    groupBoxCDMA,
                    groupBoxLatLng,
                    groupBox1,
                    groupBoxIMEI,
                    groupBox2,
                    groupBox4
                };
                // Only Left and Width change. Each group keeps its Top from InitializeComponent,
                // and the lowest bottom sets the scroll height.
                int sidebarContentBottom = 0;
                foreach (GroupBox group in sidebarGroups)
                {
                    group.Left = sidebarMargin;
                    group.Width = groupWidth;
                    group.ForeColor = Color.FromArgb(51, 65, 85);
                    sidebarContentBottom = Math.Max(sidebarContentBottom, group.Bottom);
                }

                int resultInset = ScaleLogical(8, dpi);
                textBoxSeachResult.Left = resultInset;
                textBoxSeachResult.Width = Math.Max(
                    ScaleLogical(120, dpi),
                    groupBoxResult.ClientSize.Width - (resultInset * 2));
                // This must follow the group width loop because it reads each group's ClientSize.
                ApplyCompactSidebarControlLayout(dpi);

                // Width 0 forces only a vertical scroll range: the lowest group's bottom plus one
                // margin.
                sidebarPanel.AutoScrollMinSize = new Size(
                    0,
                    sidebarContentBottom + sidebarMargin);
            }
            finally
            {
                // Layout resumes before the scroll offset is restored, and the flag is cleared
                // last, so events raised by these two steps are ignored.
                sidebarPanel.ResumeLayout(true);
                sidebarPanel.AutoScrollPosition = new Point(0, previousScrollOffset);
                isAdjustingSidebarContent = false;
            }
        }

        /// <summary>
        /// Logical insets are 16 on the left for labels, 64 for text fields and 16 on the right.
        /// Example for a 249 px group at 96 DPI: the fields are 249 − 64 − 16 = 169 wide.
        /// </summary>
        private void ApplyCompactSidebarControlLayout(int dpi)
        {
            int itemSpacing = ScaleLogical(16, dpi);
            int fieldLeft = ScaleLogical(64, dpi);
            int rightInset = ScaleLogical(16, dpi);

            LayoutSidebarFields(
                groupBoxYIdongLiantong,
                new Control[] { txtLac, txtCid },
                fieldLeft,
                rightInset,
                dpi);
            LayoutSidebarFields(
                groupBoxCDMA,
                new Control[] { txtSid, txtNid, txtBid },
                fieldLeft,
                rightInset,
                dpi);
            LayoutSidebarFields(
                groupBoxLatLng,
                new Control[] { txtLat, txtLng },
                fieldLeft,
                rightInset,
                dpi);

            Control[] labels = new Control[] { lblLac, label1, lblSid, lblNid, lblBid, lblLat, lblLng };
            foreach (Control label in labels)
            {
                label.Left = itemSpacing;
            }

            int shortButtonWidth = ScaleLogical(88, dpi);
            btnCdma.Width = shortButtonWidth;
            // The CDMA button is right-aligned but never placed left of the label column.
            btnCdma.Left = Math.Max(
                itemSpacing,
                groupBoxCDMA.ClientSize.Width - rightInset - btnCdma.Width);
            linkSidNid.Left = itemSpacing;

            // The LAC/CID action row exists only if ConfigureBaseStationQueryLayout found its
            // controls.
            if (baseStationActionLayout != null && !baseStationActionLayout.IsDisposed)
            {
                baseStationActionLayout.Padding = new Padding(
                    itemSpacing,
                    0,
                    rightInset,
                    ScaleLogical(7, dpi));
                btnYidongLianTong.Width = shortButtonWidth;
            }

            LayoutSidebarSearchRow(groupBoxLatLng, selectedGpsType, btnLatLng, dpi);
            LayoutSidebarSearchRow(groupBox1, txtIP, btnIP, dpi);
            LayoutSidebarSearchRow(groupBoxIMEI, txtIMEI, buttonIMEIsearch, dpi);
            LayoutSidebarSearchRow(groupBox2, txtMac, btnMacSearch, dpi);
            LayoutSidebarSearchRow(groupBox4, textBoxBankCardNumber, buttonBank, dpi);
        }

        /// <summary>
        /// Gives every field in the group the same left edge and width, with a minimum of 96
        /// logical pixels.
        /// </summary>
        private void LayoutSidebarFields(GroupBox groupBox, System.Collections.Generic.IEnumerable<Control> fields, int fieldLeft, int rightInset, int dpi)
        {
            int fieldWidth = Math.Max(
                ScaleLogical(96, dpi),
                groupBox.ClientSize.Width - fieldLeft - rightInset);
            foreach (Control field in fields)
            {
                field.Left = fieldLeft;
                field.Width = fieldWidth;
            }
        }

        /// <summary>
        /// Puts a 44-logical-pixel button at the right edge and lets the input fill up to 8 pixels
        /// before it, with a minimum of 80. Example at 96 DPI in a 249 px group: the button's Left
        /// is 249 − 16 − 44 = 189, and the input is 189 − 8 − 16 = 165 wide.
        /// </summary>
        private void LayoutSidebarSearchRow(GroupBox groupBox, Control input, Button button, int dpi)
        {
            int itemSpacing = ScaleLogical(16, dpi);
            int rightInset = ScaleLogical(16, dpi);
            int controlGap = ScaleLogical(8, dpi);
            int buttonWidth = ScaleLogical(44, dpi);
            button.AutoSize = false;
            button.Width = buttonWidth;
            button.Left = Math.Max(
                itemSpacing,
                groupBox.ClientSize.Width - rightInset - button.Width);
            input.Left = itemSpacing;
            input.Width = Math.Max(
                ScaleLogical(80, dpi),
                button.Left - controlGap - input.Left);
        }

        /// <summary>
        /// Moves the top panel's controls into two flow panels. The left one wraps the navigation
        /// buttons; the right one keeps the two QR group boxes on one line. The top splitter height
        /// is then driven by UpdateTopToolbarHeight.
        /// </summary>
        private void ConfigureTopToolbarLayout()
        {
            SplitterPanel topPanel = splitContainer1_TopBottom.Panel1;
            int dpi = GetEffectiveDpi();
            ToolbarLayoutMode toolbarLayoutMode = GetToolbarLayoutMode(dpi);
            topPanel.SuspendLayout();
            try
            {
                Control[] toolbarControls = new Control[]
                {
                    pictureBoxLogo, btnMainFrmLogin, btnMainFrmConfig, btnZeus, btnCellLotToLatLng,
                    button1, btnGpsConvert, btnPhoneLotSearch, btnIPLotSearch, btnCardNumberLotSearch,
                    btnRenxiang, btnFaceRepair, btnNaviBtcAnalysis, btnChatGPT, btnChangeIMEI,
                    btnMainFrmHelp, btnMainFrmExit
                };
                Control[] qrControls = new Control[] { groupBoxAndroid, groupBox3 };

                foreach (Button button in toolbarControls.OfType<Button>())
                {
                    ConfigureTopToolbarButton(button, dpi, toolbarLayoutMode);
                }

                foreach (Button button in qrControls.OfType<Button>())
                {
                    ConfigureTopToolbarButton(button, dpi, toolbarLayoutMode);
                }

                pictureBoxLogo.AutoSize = false;
                pictureBoxLogo.Dock = DockStyle.None;
                pictureBoxLogo.Anchor = AnchorStyles.None;
                pictureBoxLogo.Margin = Padding.Empty;
                pictureBoxLogo.Size = ScaleLogicalSize(new Size(
                    GetLogicalToolbarLogoWidth(toolbarLayoutMode),
                    GetLogicalToolbarHeight(toolbarLayoutMode)), dpi);
                ConfigureTopToolbarGroup(groupBoxAndroid, dpi, toolbarLayoutMode);
                ConfigureTopToolbarGroup(groupBox3, dpi, toolbarLayoutMode);

                topNavigationLayout = new FlowLayoutPanel
                {
                    AutoScroll = false,
                    BackColor = topPanel.BackColor,
                    Dock = DockStyle.Fill,
                    FlowDirection = FlowDirection.LeftToRight,
                    Margin = Padding.Empty,
                    Padding = Padding.Empty,
                    WrapContents = true
                };
                // AddRange order is the left-to-right order on screen and also the order
                // UpdateTopToolbarHeight walks.
                topNavigationLayout.Controls.AddRange(toolbarControls);

                topUtilityLayout = new FlowLayoutPanel
                {
                    AutoSize = true,
                    AutoSizeMode = AutoSizeMode.GrowAndShrink,
                    BackColor = topPanel.BackColor,
                    Dock = DockStyle.Right,
                    FlowDirection = FlowDirection.LeftToRight,
                    Margin = Padding.Empty,
                    Padding = Padding.Empty,
                    WrapContents = false
                };
                topUtilityLayout.Controls.AddRange(qrControls);

                topPanel.Controls.Clear();
                // The Fill panel must be added before the right-docked one. WinForms docks from
                // the back of the z-order, so topUtilityLayout takes its width first and the Fill
                // panel gets the rest.
                topPanel.Controls.Add(topNavigationLayout);
                topPanel.Controls.Add(topUtilityLayout);
                // The user cannot drag this splitter. Its position comes only from
                // UpdateTopToolbarHeight.
                splitContainer1_TopBottom.IsSplitterFixed = true;
                // The navigation panel re-wraps on Layout, and the utility panel changes width on
                // SizeChanged. Either one can change the row count.
                topNavigationLayout.Layout += TopToolbarLayout_Layout;
                topUtilityLayout.SizeChanged += TopToolbarLayout_Layout;
                ApplyMainDpiLayout(GetEffectiveDpi(), true);
            }
            finally
            {
                topPanel.ResumeLayout(true);
            }
        }

        /// <summary>
        /// This runs again on every DPI pass, so it must stay idempotent. The image is recorded
        /// only the first time, while button.Image is still the image set in InitializeComponent.
        /// Later passes may find a scaled copy there, and that copy must never become the source.
        /// </summary>
        private void ConfigureTopToolbarButton(
            Button button,
            int dpi,
            ToolbarLayoutMode layoutMode)
        {
            button.AutoSize = false;
            button.Dock = DockStyle.None;
            button.Anchor = AnchorStyles.None;
            button.Margin = Padding.Empty;
            button.Padding = Padding.Empty;
            // Width depends on the trimmed text length and height on the mode. Both are logical
            // values scaled to the current DPI.
            button.Size = ScaleLogicalSize(new Size(
                GetLogicalToolbarButtonWidth(button.Text, layoutMode),
                GetLogicalToolbarHeight(layoutMode)), dpi);
            button.ImageAlign = ContentAlignment.MiddleCenter;
            button.TextAlign = ContentAlignment.MiddleCenter;
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            if (!topToolbarSourceImages.ContainsKey(button) && button.Image != null)
            {
                topToolbarSourceImages.Add(button, button.Image);
            }
        }

        /// <summary>
        /// Text of four UTF-16 characters or fewer gets the short width. For example, "基站查询" and
        /// "IP地址" are 4 characters and get the short width; "可视化建模", "AI大模型" and "IMEI变更" get the
        /// long one. Null text counts as empty and is therefore short.
        /// </summary>
        private static int GetLogicalToolbarButtonWidth(string buttonText, ToolbarLayoutMode layoutMode)
        {
            string normalizedText = (buttonText ?? string.Empty).Trim();
            if (layoutMode == ToolbarLayoutMode.Condensed)
            {
                return normalizedText.Length <= 4
                    ? LogicalCondensedShortButtonWidth
                    : LogicalCondensedLongButtonWidth;
            }

            return normalizedText.Length <= 4
                ? LogicalRegularShortButtonWidth
                : LogicalRegularLongButtonWidth;
        }

        /// <summary>
        /// Runs only on the first showing. By then the window has its maximized size and a real
        /// DPI, so the layout is forced once more.
        /// </summary>
        private void frmMainIxvonia_Shown(object sender, EventArgs e)
        {
            Shown -= frmMainIxvonia_Shown;
            ApplyMainDpiLayout(GetEffectiveDpi(), true);
            AnnouncementService.Schedule(this);
        }

        private static void ConfigureTopToolbarGroup(
            GroupBox groupBox,
            int dpi,
            ToolbarLayoutMode layoutMode)
        {
            groupBox.AutoSize = false;
            groupBox.Dock = DockStyle.None;
            groupBox.Anchor = AnchorStyles.None;
            groupBox.Margin = Padding.Empty;
            groupBox.Size = ScaleLogicalSize(new Size(
                GetLogicalToolbarQrWidth(layoutMode),
                GetLogicalToolbarHeight(layoutMode)), dpi);
        }

        /// <summary>
        /// DeviceDpi reflects the monitor only after the handle exists, so the layout is forced
        /// again here.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyMainDpiLayout(GetEffectiveDpi(), true);
        }

        /// <summary>
        /// Applies the new DPI at once, then queues a second pass to run after the current message.
        /// That pass reads DeviceDpi and the container width as they stand then, and checks
        /// IsDisposed again because the form may close in between.
        /// </summary>
#if !MONO
        protected override void OnDpiChanged(DpiChangedEventArgs e)
        {
            base.OnDpiChanged(e);
            ApplyMainDpiLayout(e.DeviceDpiNew, true);
            if (IsHandleCreated && !IsDisposed)
            {
                BeginInvoke(new Action(() =>
                {
                    if (!IsDisposed)
                    {
                        ApplyMainDpiLayout(DeviceDpi, true);
                    }
                }));
            }
        }
#endif

        /// <summary>
        /// The DPI pass is not forced here, so it only works when the DPI or mode changed. Sidebar
        /// width and toolbar height follow every resize.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ApplyMainDpiLayout(GetEffectiveDpi(), false);
            UpdateSidebarWidth(GetEffectiveDpi());
            UpdateTopToolbarHeight();
        }

        private int GetEffectiveDpi()
        {
            // DeviceDpi can be 0 before a handle exists, so 96 is used instead.
#if MONO
            return LogicalDpi;
#else
            return DeviceDpi > 0 ? DeviceDpi : LogicalDpi;
#endif
        }

        /// <summary>
        /// Converts a 96-DPI pixel value to device pixels. DPI is floored at 96 and the result is
        /// at least 1. Example: 88 at 120 DPI gives 110, and 44 at 144 DPI gives 66. Math.Round
        /// rounds halves to even, so 86 at 120 DPI (107.5) gives 108.
        /// </summary>
        private static int ScaleLogical(int logicalPixels, int dpi)
        {
            return Math.Max(1, (int)Math.Round(logicalPixels * Math.Max(LogicalDpi, dpi) / (double)LogicalDpi));
        }

        private static Size ScaleLogicalSize(Size logicalSize, int dpi)
        {
            return new Size(ScaleLogical(logicalSize.Width, dpi), ScaleLogical(logicalSize.Height, dpi));
        }

        /// <summary>
        /// Converts the available width back to 96-DPI pixels and compares it with
        /// LogicalRegularToolbarRequiredWidth. Examples: 1920 px at 96 DPI is 1920, so Regular.
        /// 1920 px at 120 DPI is 1536, so Condensed. 2560 px at 144 DPI is about 1707, so
        /// Condensed.
        /// </summary>
        private ToolbarLayoutMode GetToolbarLayoutMode(int dpi)
        {
            int availableWidth = splitContainer1_TopBottom == null
                ? ClientSize.Width
                : splitContainer1_TopBottom.ClientSize.Width;
            double logicalWidth = availableWidth * LogicalDpi / (double)Math.Max(LogicalDpi, dpi);
            return logicalWidth < LogicalRegularToolbarRequiredWidth ? ToolbarLayoutMode.Condensed : ToolbarLayoutMode.Regular;
        }

        private static int GetLogicalToolbarHeight(ToolbarLayoutMode layoutMode)
        {
            return layoutMode == ToolbarLayoutMode.Condensed
                ? LogicalCondensedToolbarHeight
                : LogicalRegularToolbarHeight;
        }

        private static int GetLogicalToolbarImageSize(ToolbarLayoutMode layoutMode)
        {
            return layoutMode == ToolbarLayoutMode.Condensed
                ? LogicalCondensedToolbarImageSize
                : LogicalRegularToolbarImageSize;
        }

        private static int GetLogicalToolbarLogoWidth(ToolbarLayoutMode layoutMode)
        {
            return layoutMode == ToolbarLayoutMode.Condensed
                ? LogicalCondensedToolbarLogoWidth
                : LogicalRegularToolbarLogoWidth;
        }

        private static int GetLogicalToolbarQrWidth(ToolbarLayoutMode layoutMode)
        {
            return layoutMode == ToolbarLayoutMode.Condensed
                ? LogicalCondensedToolbarQrWidth
                : LogicalRegularToolbarQrWidth;
        }

        /// <summary>
        /// Central layout pass, called from the constructor, handle creation, Shown, DPI changes
        /// and resizes. A pass that isn't forced does nothing unless the DPI or the toolbar mode
        /// has changed since the last applied pass. The mode is worked out before that check
        /// because a resize alone can switch it.
        /// </summary>
        private void ApplyMainDpiLayout(int dpi, bool force)
        {
            if (splitContainer1_TopBottom == null || splitContainer2_Left_Right == null)
            {
                return;
            }

            // DPI below 96 is treated as 96, so layout never shrinks below the logical sizes.
            dpi = Math.Max(LogicalDpi, dpi);
            ToolbarLayoutMode toolbarLayoutMode = GetToolbarLayoutMode(dpi);
            // The flag stops re-entry from the Layout and SizeChanged events that this pass itself
            // raises.
            if (isApplyingMainDpiLayout
                || (!force && appliedMainLayoutDpi == dpi && appliedToolbarLayoutMode == toolbarLayoutMode))
            {
                return;
            }

            isApplyingMainDpiLayout = true;
            try
            {
                // Layout is suspended from the outside in and resumed in reverse order in the
                // finally block, so a throw partway through still resumes every container.
                SuspendLayout();
                splitContainer1_TopBottom.SuspendLayout();
                if (topNavigationLayout != null && !topNavigationLayout.IsDisposed)
                {
                    topNavigationLayout.SuspendLayout();
                    // Only Buttons are handled in this loop. The logo is a PictureBox and is sized
                    // separately below.
                    foreach (Button toolbarButton in topNavigationLayout.Controls.OfType<Button>())
                    {
                        ConfigureTopToolbarButton(toolbarButton, dpi, toolbarLayoutMode);
                        // Scaling comes after ConfigureTopToolbarButton, because that call records
                        // the source image that scaling reads.
                        ApplyTopToolbarImageScale(toolbarButton, dpi, toolbarLayoutMode);
                    }
                    pictureBoxLogo.Size = ScaleLogicalSize(new Size(
                        GetLogicalToolbarLogoWidth(toolbarLayoutMode),
                        GetLogicalToolbarHeight(toolbarLayoutMode)), dpi);
                }
                if (topUtilityLayout != null && !topUtilityLayout.IsDisposed)
                {
                    topUtilityLayout.SuspendLayout();
                    ConfigureTopToolbarGroup(groupBoxAndroid, dpi, toolbarLayoutMode);
                    ConfigureTopToolbarGroup(groupBox3, dpi, toolbarLayoutMode);
                }

                // Sidebar width is set first because the content layout reads the sidebar panel's
                // new width.
                UpdateSidebarWidth(dpi);
                ApplySidebarContentLayout(dpi);
                // The applied DPI and mode are recorded only when the pass got this far. After a
                // throw, the next pass repeats the work.
                appliedMainLayoutDpi = dpi;
                appliedToolbarLayoutMode = toolbarLayoutMode;
            }
            finally
            {
                if (topUtilityLayout != null && !topUtilityLayout.IsDisposed)
                {
                    topUtilityLayout.ResumeLayout(true);
                }
                if (topNavigationLayout != null && !topNavigationLayout.IsDisposed)
                {
                    topNavigationLayout.ResumeLayout(true);
                }
                splitContainer1_TopBottom.ResumeLayout(true);
                ResumeLayout(true);
                isApplyingMainDpiLayout = false;
            }
            // Runs after layout resumes because it reads the final control sizes and the flow
            // panel width.
            UpdateTopToolbarHeight();
        }

        /// <summary>
        /// Aims for the logical sidebar width but caps it so the map keeps at least
        /// LogicalMinimumMapWidth. Example at 96 DPI with a 4 px splitter: a 500 px container
        /// allows at most 500 − 4 − 320 = 176. The cap is skipped when it would fall below
        /// Panel1MinSize.
        /// </summary>
        private void UpdateSidebarWidth(int dpi)
        {
            if (splitContainer2_Left_Right == null || splitContainer2_Left_Right.IsDisposed
                || splitContainer2_Left_Right.Width <= splitContainer2_Left_Right.SplitterWidth)
            {
                return;
            }

            int desiredDistance = ScaleLogical(LogicalSidebarWidth, dpi);
            int minimumMapWidth = ScaleLogical(LogicalMinimumMapWidth, dpi);
            int maximumSidebarWidth = splitContainer2_Left_Right.ClientSize.Width
                - splitContainer2_Left_Right.SplitterWidth
                - minimumMapWidth;
            if (maximumSidebarWidth >= splitContainer2_Left_Right.Panel1MinSize)
            {
                desiredDistance = Math.Min(desiredDistance, maximumSidebarWidth);
            }

            SetSplitterDistanceWithinBounds(splitContainer2_Left_Right, desiredDistance);
        }

        /// <summary>
        /// Clamps the distance to the range the container accepts: Panel1MinSize up to the
        /// available length minus the splitter and Panel2MinSize. It does nothing when a panel is
        /// collapsed, when there is no space, or when the bounds cross. An unchanged value is not
        /// assigned again, which avoids another layout round.
        /// </summary>
        private static void SetSplitterDistanceWithinBounds(SplitContainer splitContainer, int desiredDistance)
        {
            if (splitContainer == null || splitContainer.IsDisposed || splitContainer.Panel1Collapsed
                || splitContainer.Panel2Collapsed)
            {
                return;
            }

            // Vertical orientation splits left and right, so width is measured. Horizontal splits
            // top and bottom, so height is measured.
            int availableSpace = splitContainer.Orientation == Orientation.Vertical
                ? splitContainer.ClientSize.Width
                : splitContainer.ClientSize.Height;
            int minimum = splitContainer.Panel1MinSize;
            int maximum = availableSpace - splitContainer.SplitterWidth - splitContainer.Panel2MinSize;
            if (availableSpace <= 0 || maximum < minimum)
            {
                return;
            }

            int boundedDistance = Math.Max(minimum, Math.Min(desiredDistance, maximum));
            if (splitContainer.SplitterDistance == boundedDistance)
            {
                return;
            }

            // The assignment can throw InvalidOperationException while the container is being
            // resized. The distance then stays as it was until the next call.
            try
            {
                splitContainer.SplitterDistance = boundedDistance;
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Fits the button's source image inside a square of the mode's image size while keeping
        /// its aspect ratio. Example: a 128×96 source with a 64 px limit gives scale min(0.5,
        /// 0.667) = 0.5, so 64×48. A 64×64 source in Regular mode at 120 DPI has a limit of 80 and
        /// becomes 80×80.
        /// </summary>
        private void ApplyTopToolbarImageScale(
            Button button,
            int dpi,
            ToolbarLayoutMode layoutMode)
        {
            Image sourceImage;
            if (!topToolbarSourceImages.TryGetValue(button, out sourceImage) || sourceImage == null)
            {
                return;
            }

            int maximumImageDimension = ScaleLogical(
                GetLogicalToolbarImageSize(layoutMode),
                dpi);
            double scale = Math.Min(
                maximumImageDimension / (double)Math.Max(1, sourceImage.Width),
                maximumImageDimension / (double)Math.Max(1, sourceImage.Height));
            Size targetSize = new Size(
                Math.Max(1, (int)Math.Round(sourceImage.Width * scale)),
                Math.Max(1, (int)Math.Round(sourceImage.Height * scale)));

            Image previousImage;
            // A cached copy of the right size is reused. It is only reassigned when the button
            // currently shows something else.
            if (topToolbarScaledImages.TryGetValue(button, out previousImage)
                && previousImage.Size == targetSize)
            {
                if (!ReferenceEquals(button.Image, previousImage))
                {
                    button.Image = previousImage;
                }
                return;
            }

            // The button is pointed back at the source before the old copy is disposed, so it
            // never holds a disposed image.
            if (previousImage != null)
            {
                topToolbarScaledImages.Remove(button);
                if (ReferenceEquals(button.Image, previousImage))
                {
                    button.Image = sourceImage;
                }
                previousImage.Dispose();
            }

            // When no resize is needed, the source itself is shown and no copy is made. Sources
            // are never disposed here.
            if (targetSize == sourceImage.Size)
            {
                button.Image = sourceImage;
                return;
            }

            Bitmap scaledImage = new Bitmap(targetSize.Width, targetSize.Height);
            // Only tags the bitmap with the DPI. The pixel size stays targetSize.
            scaledImage.SetResolution(
                Math.Max(LogicalDpi, dpi),
                Math.Max(LogicalDpi, dpi));
            using (Graphics graphics = Graphics.FromImage(scaledImage))
            {
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.DrawImage(sourceImage, new Rectangle(Point.Empty, targetSize));
            }

            // From here on the form owns this bitmap. It is disposed when replaced or in
            // FrmMainIxvonia_Disposed.
            topToolbarScaledImages[button] = scaledImage;
            button.Image = scaledImage;
        }

        /// <summary>
        /// Disposes only the scaled copies this form created. The source images stay with the
        /// buttons and resources.
        /// </summary>
        private void FrmMainIxvonia_Disposed(object sender, EventArgs e)
        {
            foreach (Image scaledImage in topToolbarScaledImages.Values)
            {
                scaledImage.Dispose();
            }
            topToolbarScaledImages.Clear();
        }

        private void TopToolbarLayout_Layout(object sender, EventArgs e)
        {
            UpdateTopToolbarHeight();
        }

        /// <summary>
        /// Estimates how many rows the wrapping navigation panel needs by walking its controls in
        /// flow order, and sets the top splitter to rows × tallest control. The estimate must wrap
        /// the same way FlowLayoutPanel does, so a change to the panel's margins or padding has to
        /// be made here too. Example at 96 DPI in Regular mode: the logo plus sixteen buttons add
        /// up to 1576 px. In a 1000 px panel the tenth control would end at 1024, so it starts row
        /// two, and the height becomes 2 × 104 = 208.
        /// </summary>
        private void UpdateTopToolbarHeight()
        {
            if (isAdjustingTopToolbar || topNavigationLayout == null || topNavigationLayout.IsDisposed
                || topNavigationLayout.ClientSize.Width <= 0)
            {
                return;
            }

            isAdjustingTopToolbar = true;
            try
            {
                int availableWidth = Math.Max(1,
                    topNavigationLayout.ClientSize.Width - topNavigationLayout.Padding.Horizontal);
                int rowCount = 1;
                int currentRowWidth = 0;
                int rowHeight = 0;
                foreach (Control control in topNavigationLayout.Controls)
                {
                    int controlWidth = control.Width + control.Margin.Horizontal;
                    int controlHeight = control.Height + control.Margin.Vertical;
                    // A control that meets an empty row never wraps, even when it is wider than
                    // the panel, so every row holds at least one control.
                    if (currentRowWidth > 0 && currentRowWidth + controlWidth > availableWidth)
                    {
                        rowCount++;
                        currentRowWidth = 0;
                    }
                    currentRowWidth += controlWidth;
                    rowHeight = Math.Max(rowHeight, controlHeight);
                }

                // The right-hand QR groups share the first row, so they can raise the row height
                // but never add a row.
                rowHeight = Math.Max(rowHeight,
                    topUtilityLayout == null ? 0 : topUtilityLayout.PreferredSize.Height);
                rowHeight = Math.Max(1, rowHeight);
                int wrappedHeight = rowCount * rowHeight;
                SetSplitterDistanceWithinBounds(splitContainer1_TopBottom, wrappedHeight);
            }
            finally
            {
                isAdjustingTopToolbar = false;
            }
        }

        /// <summary>
        /// Asks the server for the account's VIP state. On status 200, a VIP flag and an expiry
        /// later than the server time, the per-account feature switches are written and saved; the
        /// first three are AES-encrypted and the AI switch and key are stored as received. Any
        /// exception, including a missing JSON key, ends the method without effect.
        /// </summary>
        private void threadLoginStatus()
        { 
            try
            {
                //计算当天日期
                var date = System.DateTime.Now.ToString("yyyyMMdd");
                // The key combines a fixed prefix with the local date as yyyyMMdd, so the server
                // must derive the same key for the same day.
                var aesKeyDate = "<AES_KEY_PREFIX>" + date;
                //AES加密，传入服务器验证
                String strTempImei = aes64.AesEncryptNew(imei, aesKeyDate);

                belmeTec.ServiceRefereixvonia.ServiceSoapClient s1 = new ServiceSoapClient();
                string strTemp = s1.pc_api_get_user_info_by_imei_password(strTempImei, imei, password);

                Newtonsoft.Json.Linq.JObject Response = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(strTemp);
                if (Response["status"].ToString().Equals("200"))
                {
                    if (Response["cIsVip"].ToString().Equals("True"))//session会话表中确实存在该用户
                    {
                        if (Response["cVipOvertime"].ToString().Equals(string.Empty) == true)//会员已经过期
                        {
                            //Session会话表中存在该数据，但是数据已经过期
                            app.Settings["app_set_imei"].Value = "";
                            app.Settings["app_set_password"].Value = "";
                            System.Windows.Forms.MessageBox.Show("抱歉，您的会员已过期，请在手机APP内按提示续费", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        else//会员有效期
                        {
                            //判断会员是否有效 cVipOvertime>cServerTime
                            if (this.date_compare(Response["cVipOvertime"].ToString(), Response["cServertime"].ToString()))//h会员有效
                            {
                                app.Settings["app_set_face_fix"].Value = aes64.AESEncrypt(Response["cIsFaceFixMustVip"].ToString(), aeskey);//人像修复
                                app.Settings["app_set_cell_lot"].Value = aes64.AESEncrypt(Response["cIsCellLostSearchMustVip"].ToString(), aeskey);//基站查询/地图轨迹
                                app.Settings["app_set_gps_convert"].Value = aes64.AESEncrypt(Response["cIsPcGpsConvertMustVip"].ToString(), aeskey);
                                app.Settings["app_set_isshow_chatgpt"].Value = Response["cAndroidIsShowChatGPT"].ToString();//是否显示分析大模型平台（每个会员账号独立开关）
                                app.Settings["app_set_cAndroidChatGPTPassword"].Value = Response["cAndroidChatGPTPassword"].ToString();//AI大模型密钥
                                configuration.Save(ConfigurationSaveMode.Modified);
                            }
                            else//会员已过期
                            {
                                //会员已经过期
                                app.Settings["app_set_imei"].Value = "";
                                app.Settings["app_set_password"].Value = "";
                                System.Windows.Forms.MessageBox.Show("抱歉，您的会员已过期，请在手机APP内按提示续费", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            }
                        }//end 会员有效期
                    }
                    else
                    {
                        //会员已经过期
                        app.Settings["app_set_imei"].Value = "";
                        app.Settings["app_set_password"].Value = "";
                        System.Windows.Forms.MessageBox.Show("抱歉，您的会员已过期，请在手机APP内按提示续费", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                }//end 200 session会话表中存在数据
            }
            catch (System.Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Uploads "yyyy-MM-dd HH:mm:ss,MAC,pc_frmMain,version" under today's key, with the MAC
        /// also encrypted as the identifier. The reply is not used.
        /// </summary>
        private void threadTongji()
        {
            try
            {
                //计算当天日期
                var date = System.DateTime.Now.ToString("yyyyMMdd");
                var aesKeyDate = "<AES_KEY_PREFIX>" + date;
                string textJiami = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ",";
                textJiami = textJiami + aes64.GetLocalMacAddress().ToString() + ",";
                textJiami = textJiami + "pc_frmMain,";
                textJiami = textJiami + app_verison.ToString();
                String strTempIMEI = aes64.AesEncryptNew(aes64.GetLocalMacAddress(), aesKeyDate);
                String strTempText = aes64.AesEncryptNew(textJiami, aesKeyDate);

                belmeTec.ServiceRefereixvonia.ServiceSoapClient s1 = new ServiceSoapClient();
                string strTemp = s1.new_api_upload_tongji(strTempIMEI, strTempText);
                
            }
            catch (System.Exception)
            {
                return;
            }
        }

        private void linkSidNid_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.ixvonia.example/cdma.html");
        }

        /// <summary>
        /// 向服务器校验IMEI与登录密码是否有效
        /// </summary>
        /// <param name="imei"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool methodCheckImeiAndPassword(string imei, string password)
        {
            try
            {
                belmeTec.ServiceRefereixvonia.ServiceSoapClient s1 = new ServiceSoapClient();
                string strTemp = s1.mGetExpDateByImeiAndPassword(imei, password);
                string[] words = strTemp.Split(new char[] { ',' });
                String strCode = words[0].ToString();
                if (strCode.ToString().Equals("err"))
                {
                    return false;
                }
                else
                {
                    if (strCode.ToString().Equals("ok"))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A new worker is created per click. The button stays disabled until RunWorkerCompleted
        /// re-enables it.
        /// </summary>
        private void btnYidongLianTong_Click(object sender, EventArgs e)
        {
            try
            {
                textBoxSeachResult.Text = "";
                btnYidongLianTong.Enabled = false;

                //开启后台工作线程
                backWorkerGetLacCid = new System.ComponentModel.BackgroundWorker();
                this.backWorkerGetLacCid.DoWork +=new DoWorkEventHandler(BackWorkerGetLacCid_DoWork);
                this.backWorkerGetLacCid.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackWorkerGetLacCid_RunWorkerCompleted);
                this.backWorkerGetLacCid.RunWorkerAsync();
            }
            catch (System.Exception)
            {
                btnYidongLianTong.Enabled = true;
                System.Windows.Forms.MessageBox.Show("无法连接到服务器，请稍候再试!", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 比较日期与当前日期
        /// </summary>
        /// <param name="dateStr1">数据库</param>
        /// <param name="dateStr2">当前</param> 
        public System.Boolean date_compare(string dateStr1, string dateStr2)
        {
            System.DateTime DateTime1 = System.Convert.ToDateTime(dateStr1);
            System.DateTime DateTime2 = System.Convert.ToDateTime(dateStr2);
            int result = System.DateTime.Compare(DateTime1, DateTime2);
            System.Boolean b = false;
            if (result > 0)
            {
                return b = true;
            }
            return b;
        }//end date_compare

        /// <summary>
        /// Runs on the UI thread. The map arguments must stay in the order the page function takes
        /// them: LAC, CID, lat, lng, address, type.
        /// </summary>
        private void BackWorkerGetLacCid_RunWorkerCompleted(object sender,System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnYidongLianTong.Enabled = true;
            if (bIsFound == true)
            {
                object[] mm = new object[6];
                mm[0] = txtLac.Text.ToString();
                mm[1] = txtCid.Text.ToString();

                string[] word = strRemoteLacCidResult.Split(new char[] { ',' });
                mm[2] = word[0].ToString();
                mm[3] = word[1].ToString();
                //在app.config设置不显示地址
                if (ConfigurationManager.AppSettings.Get("app_set_mapshow_onlylaccid").ToString().Equals("yes"))
                {
                    mm[4] = "addressIsMobile";
                }
                else
                {
                    mm[4] = word[2].ToString();
                }
                mm[5] = word[3].ToString();

                String functionName = string.Format("loadGoogleByLacCellLatLngAddress({0},{1},{2},{3},{4},{5});",
                    ToJsString(mm[0]), ToJsString(mm[1]), ToJsString(mm[2]), ToJsString(mm[3]), ToJsString(mm[4]), ToJsString(mm[5]));
                // "about:blank" and 1 only label the script's source URL and start line for error
                // reporting.
                browser.GetBrowser().MainFrame.ExecuteJavaScriptAsync(functionName,"about:blank",1);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("未找到该基站", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            textBoxSeachResult.Text = finalResult;
            txtLac.Focus();
        }

        /*
            LAC、CID基站查询
            参数：LAC、CID、IMEI
            返回值：正常返回 纬度,经度,地址,经纬度类型,数据源
            如果IMEI未注册，那么返回“11”
            如果IMEI已过期，那么返回“15”
            如果超出单个IMEI查询总次数，那么返回“16”
            如果查询失败，那么返回“10”
         */
        private void BackWorkerGetLacCid_DoWork(object sender, DoWorkEventArgs e)
        {
            bIsFound = false;
            finalResult = "";

            ServiceSoapClient s = new ServiceSoapClient();
            String strLac = txtLac.Text.ToString();
            String strCid = txtCid.Text.ToString();

            int intLac = 0;
            try
            {
                if (chkBoxYidongLianTongHex16.Checked)
                {
                    intLac = Int32.Parse(strLac.ToString(), System.Globalization.NumberStyles.HexNumber);
                }
                else
                {
                    intLac = Int32.Parse(strLac.ToString());
                }
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Lac输入错误!", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            long intCid = 0;
            try
            {
                if (chkBoxYidongLianTongHex16.Checked)
                {
                    intCid = Int64.Parse(strCid.ToString(), System.Globalization.NumberStyles.HexNumber);
                }
                else
                {
                    intCid = Int64.Parse(strCid.ToString());
                }
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Cid输入错误!", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                txtCid.Focus();
                return;
            }

            // Reply codes: "11" unregistered, "15" expired, "16" over the daily query limit, "10"
            // not found. Anything else is treated as the comma-separated result.
            try
            {
                String strTemp = s.mGetFixLatLngByLacCellFromGoogleAndLocalData(intLac, intCid, imei);
                #region 返回无权限查询
                if (strTemp.ToString().Equals("11"))//IMEI未注册
                {
                    bIsFound = false;
                    System.Windows.Forms.MessageBox.Show("抱歉，您的IMEI未授权，请联系管理员\r\n\r\n微信客服:ixvonia", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                if (strTemp.ToString().Equals("15"))//IMEI过期
                {
                    bIsFound = false;
                    System.Windows.Forms.MessageBox.Show("抱歉，您的IMEI授权已过期。\r\n\r\n请联系微信客服ixvonia续费", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                if (strTemp.ToString().Equals("16"))//IMEI查询总次数限制
                {
                    bIsFound = false;
                    System.Windows.Forms.MessageBox.Show("抱歉，您今日的查询次数超上限。", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                if (strTemp.ToString().Equals("10"))//未找到该基站
                {
                    bIsFound = false;
                    finalResult = "LAC：" + strLac + "\r\nCID：" + strCid + "\r\n未找到该基站!";
                    return;
                }
                #endregion
                //如果不是以上4种错误那么就查询计算经纬度坐标
                string[] words = strTemp.Split(new char[] { ',' });
                // Exactly five fields are required. An address containing a comma gives more
                // fields and falls through to showing the raw reply.
                if (words.Length == 5)
                {
                    finalResult = "LAC：" + strLac + "\r\nCID：" + strCid+ "\r\n纬度：" + words[0].ToString() + "\r\n经度：" + words[1].ToString() + "\r\n地址：" + words[2].ToString() + "\r\n经纬度类型："+words[3].ToString() + "\r\n数据源："+words[4].ToString();
                    bIsFound = true;
                    // Kept so the completed handler can split it again for the map.
                    strRemoteLacCidResult = strTemp;
                }
                else
                {
                    bIsFound = false;
                    finalResult = strTemp.ToString();
                }
            }
            catch (System.Exception)
            {
                bIsFound = false;
                finalResult = "LAC：" + strLac + "\r\nCID：" + strCid + "\r\n发生错误！请联系管理员";
            }
        }

        private void btnCdma_Click(object sender, EventArgs e)
        {
            try
            {
                btnCdma.Enabled = false;
                //开启后台工作线程
                backWorkerGetSidNid = new System.ComponentModel.BackgroundWorker();
                this.backWorkerGetSidNid.DoWork += new DoWorkEventHandler(BackWorkerGetSidNid_DoWork);
                this.backWorkerGetSidNid.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackWorkerGetSidNid_RunWorkerCompleted);
                this.backWorkerGetSidNid.RunWorkerAsync();
            }
            catch (System.Exception)
            {
                btnCdma.Enabled = true;
                System.Windows.Forms.MessageBox.Show("无法连接到服务器，请稍候再试!", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The seven-field reply puts lat and lng in fields 1 and 2, the address in field 5 and the
        /// type in field 6. Map arguments run SID, NID, BID, lat, lng, address, type.
        /// </summary>
        private void BackWorkerGetSidNid_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnCdma.Enabled = true;
            if (bIsFound == true)
            {
                string[] mm = new string[7];
                mm[0] = txtSid.Text.ToString();
                mm[1] = txtNid.Text.ToString();
                mm[2] = txtBid.Text.ToString();

                //解析远程的结果数组
                string[] word = strRemoteSidNidBidResult.Split(new char[] { ',' });
                mm[3] = word[0].ToString(); //纬度
                mm[4] = word[1].ToString(); //经度

                //是否显示完整地址
                app = configuration.AppSettings;
                if (ConfigurationManager.AppSettings.Get("app_set_mapshow_onlylaccid").ToString().Equals("yes"))
                {
                    mm[5] = "addressIsMobile";
                }
                else
                {
                    mm[5] = word[4].ToString();
                }
                mm[6] = word[5].ToString();
                //在browser控件内部执行loadGoogleByLacCellLatLngCDMAAddress
                try
                {
                    String functionName = string.Format("loadGoogleByLacCellLatLngCDMAAddress({0},{1},{2},{3},{4},{5},{6});", ToJsString(mm[0]), ToJsString(mm[1]), ToJsString(mm[2]), ToJsString(mm[3]), ToJsString(mm[4]), ToJsString(mm[5]), ToJsString(mm[6]));
                    browser.GetBrowser().MainFrame.ExecuteJavaScriptAsync(functionName, "about:blank", 1);
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("未找到该基站", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            textBoxSeachResult.Text = finalResult;
            txtSid.Focus();
        }

        //判断一个字符串是否为合法整数
        private bool IsNumberic(string oText)
        {
            try
            {
                int value = Convert.ToInt32(oText);
                return true;
            }
            catch
            {
                return false;
            }
        }

        //将值转换为JavaScript字符串字面量
        private static string ToJsString(object value)
        {
            return Newtonsoft.Json.JsonConvert.ToString(Convert.ToString(value));
        }

        //判断一个字符串是否为合法double
        private bool IsDouble(string oText)
        {
            try
            {
                double value = Convert.ToDouble(oText);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// All three codes must pass IsNumberic and are then sent as the text typed.
        /// </summary>
        private void BackWorkerGetSidNid_DoWork(object sender, DoWorkEventArgs e)
        {
            bIsFound = false;
            finalResult = "";
            ServiceSoapClient s = new ServiceSoapClient();
            String strSid = txtSid.Text.ToString();
            String strNid = txtNid.Text.ToString();
            String strBid = txtBid.Text.ToString();

            if (IsNumberic(strSid) == true && IsNumberic(strNid)== true && IsNumberic(strBid)== true)
            {
                try
                {
                    String strTemp = s.methodGetCDMALatLngAddressByImei(imei.ToString(), strSid.ToString(), strNid.ToString(), strBid.ToString());
                    if (strTemp.ToString().Equals("11"))
                    {
                        bIsFound = false;
                        System.Windows.Forms.MessageBox.Show("抱歉，您的IMEI未授权，请联系管理员\r\n\r\n微信客服:ixvonia", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }

                    // The literal string "null" is treated like "10", meaning not found.
                    if (strTemp.ToString().Equals("10") || strTemp.ToString().Equals("null"))
                    {
                        bIsFound = false;
                        finalResult ="SID：" + strSid + "\r\nNID：" + strNid + "\r\nBID：" + strBid + "\r\n未找到该基站!";
                    }
                    else
                    {
                        bIsFound = true;
                        string[] words = strTemp.Split(new char[] { ',' });
                        if (words.Length == 7) //返回7项，第1、2项为纬度、经度，第5项为地址，第6项为经纬度类型，第7项为数据源
                        {
                            //显示记录
                            finalResult = "SID：" + strSid + "\r\nNID：" + strNid + "\r\nBID：" + strBid + "\r\n";
                            finalResult += "纬度：" + words[0].ToString() + "\r\n经度：" + words[1].ToString() + "\r\n";
                            finalResult += "地址：" + words[4].ToString() + "\r\n";
                            finalResult += "经纬度类型："+words[5].ToString() + "\r\n";
                            finalResult += "数据源："+words[6].ToString();
                            strRemoteSidNidBidResult = strTemp; //更新远程的结果数组，下一步需要解析
                        }
                        else
                        {
                            bIsFound = false;
                            finalResult = strTemp.ToString();
                        }
                    }//end if 10
                }
                catch (System.Exception)
                {
                    bIsFound = false;
                    finalResult = "SID：" + strSid + "\r\nNID：" + strNid + "\r\nBID：" + strBid + "\r\n发生错误！请联系管理员";
                    Invoke(new Action(() => textBoxSeachResult.Text = finalResult));
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Sid、Nid、Bid必须为纯数字!", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void btnLatLng_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsDouble(txtLat.Text.ToString()) == true && IsDouble(txtLng.Text.ToString()) == true)
                {
                    btnLatLng.Enabled = false;
                    Double ddLat = Convert.ToDouble(txtLat.Text.ToString());
                    Double ddLng = Convert.ToDouble(txtLng.Text.ToString());

                    //3.52○－53.33○N，73.40○－135.23○E
                    if (!(ddLat>= 3.52 && ddLat <=53.33 && ddLng >= 73.4 && ddLng <= 135.23))
                    {
                        System.Windows.Forms.MessageBox.Show("经纬度查询失败！可能的原因：\r\n1.纬度、经度是否输反了？\r\n2.非中国经纬度.\r\n3.样例:36.222,110.9999", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        txtLat.Focus();
                        btnLatLng.Enabled = true;
                    }
                    else
                    {
                        textBoxSeachResult.Text = "";
                        btnLatLng.Enabled = false;

                        //再次确认当前选择的GPS类型
                        String selectedResult = selectedGpsType.Text.ToString();
                        if (selectedResult.ToString().Equals("百度BD09"))
                        {
                            gpsLatLngSelectedType = "bd09";
                        }

                        if (selectedResult.ToString().Equals("硬件WGS84"))
                        {
                            gpsLatLngSelectedType = "wgs84";
                        }

                        if (selectedResult.ToString().Equals("GCJ02"))
                        {
                            gpsLatLngSelectedType = "gcj02";
                        }

                        //开启后台工作线程
                        backWorkerGetLatLng = new System.ComponentModel.BackgroundWorker();
                        this.backWorkerGetLatLng.DoWork += new DoWorkEventHandler(BackWorkerGetLatLng_DoWork);
                        this.backWorkerGetLatLng.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackWorkerGetLatLng_RunWorkerCompleted);
                        this.backWorkerGetLatLng.RunWorkerAsync();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("纬度、经度必须为纯数字!\r\n样例:36.222,110.9999", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    txtLat.Focus();
                    return;
                }
            }
            catch (System.Exception)
            {
                btnLatLng.Enabled = true;
                System.Windows.Forms.MessageBox.Show("无法连接到服务器，请稍候再试!", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void BackWorkerGetLatLng_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnLatLng.Enabled = true;
            textBoxSeachResult.Text = finalResult;
            if (bIsFound == true)
            {
                string[] mm = new string[3];
                mm[0] = txtLat.Text.ToString();
                mm[1] = txtLng.Text.ToString();
                mm[2] = gpsLatLngSelectedType;

                String functionName = string.Format("loadBaiduMapGPSByLatLng({0},{1},{2});", ToJsString(mm[0]), ToJsString(mm[1]), ToJsString(mm[2]));
                //注入百度地图，把坐标基站打在百度地图上
                browser.GetBrowser().MainFrame.ExecuteJavaScriptAsync(functionName, "about:blank", 1);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("经纬度查询失败！可能的原因：\r\n1.纬度、经度是否输反了？\r\n2.非中国经纬度.\r\n3.样例:36.222,110.9999", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                txtLat.Focus();
            }
            txtLat.Focus();
        }

        private void BackWorkerGetLatLng_DoWork(object sender, DoWorkEventArgs e)
        {
            bIsFound = false;
            finalResult = "";
            ServiceSoapClient s = new ServiceSoapClient();
            String strLat = txtLat.Text.ToString();
            String strLng = txtLng.Text.ToString();

            try
            {
                // Sends "lat,lng" as one string with the type code. "err" means no address was
                // found; any other reply is the address itself.
                String strTemp = s.getAddressByLatLng((strLat + "," + strLng), gpsLatLngSelectedType);
                if (strTemp.ToString().Equals("err"))
                {
                    bIsFound = false;
                    return;
                }
                else
                {
                    bIsFound = true;
                    finalResult = "纬度：" + txtLat.Text.ToString() + "\r\n经度：" + txtLng.Text.ToString() + "\r\n地址：" + strTemp;
                }
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("经纬度查询失败！可能的原因\r\n 1.纬度、经度是否输反了？\r\n2.非中国经纬度.\r\n3.样例:36.222,110.9999", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                finalResult = "纬度：" + strLat + "\r\n经度：" + strLng + "\r\n未查到经纬度对应的地址！";
            }
        }

        private void btnIP_Click(object sender, EventArgs e)
        {
            try
            {
                textBoxSeachResult.Text = "";
                btnIP.Enabled = false;

                System.Text.RegularExpressions.Regex ipRegex = new System.Text.RegularExpressions.Regex("^(?:(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.){3}(?:(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?))$");
                System.Text.RegularExpressions.Match math = ipRegex.Match(txtIP.Text.Replace(" ", ""));

                if (math.Success)
                {
                    //开启后台工作线程
                    backWorkerGetIP = new System.ComponentModel.BackgroundWorker();
                    this.backWorkerGetIP.DoWork += new DoWorkEventHandler(BackWorkerGetLacIP_DoWork);
                    this.backWorkerGetIP.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backWorkerGetIP_RunWorkerCompleted);
                    backWorkerGetIP.RunWorkerAsync();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("您输入的IP地址格式不正确。", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    btnIP.Enabled = true;
                }

            }
            catch (System.Exception)
            {
                btnIP.Enabled = true;
                System.Windows.Forms.MessageBox.Show("无法连接到服务器，请稍候再试!", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void btnMacSearch_Click(object sender, EventArgs e)
        {
            try
            {
                textBoxSeachResult.Text = "";
                btnMacSearch.Enabled = false;

                //开启后台工作线程
                backWorkerGetWIFIMac = new System.ComponentModel.BackgroundWorker();
                this.backWorkerGetWIFIMac.DoWork += new DoWorkEventHandler(this.backWorkerGetWIFIMac_DoWork);
                this.backWorkerGetWIFIMac.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backWorkerGetWIFIMac_RunWorkerCompleted);
                backWorkerGetWIFIMac.RunWorkerAsync();

            }
            catch (System.Exception)
            {
                btnMacSearch.Enabled = true;
                System.Windows.Forms.MessageBox.Show("无法连接到服务器，请稍候再试!", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void backWorkerGetWIFIMac_DoWork(object sender, DoWorkEventArgs e)
        {
            bIsFound = false;
            finalResult = "";
            ServiceSoapClient s = new ServiceSoapClient();
            String strMac = txtMac.Text.ToString();
            // The mask "CC:CC:CC:CC:CC:CC" is 17 characters. Text includes the colons but not
            // prompt characters, so an unfinished entry comes out shorter and is rejected here.
            if (strMac.Length < 17)
            {
                System.Windows.Forms.MessageBox.Show("WIFI MAC地址长度不正确，请输入12位MAC!", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            else
            {
                try
                {
                    //new AES64加密发送给服务器
                    String strTemp = "";
                    var date = System.DateTime.Now.ToString("yyyyMMdd");
                    // The key includes today's date, so this value changes every day.
                    var aesKeyDate = "<AES_KEY_PREFIX>" + date;
                    String strTempMac = aes64.AesEncryptNew(imei.ToString() + "," + strMac.ToString(), aesKeyDate);
                    strTemp = s.get_wifi_mac_from_app_and_cellocation(strTempMac, imei, strMac);

                    Newtonsoft.Json.Linq.JObject Response = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(strTemp);
                    // 500 means not permitted, 404 means not found, and 200 carries lat, lng,
                    // radius, address and data_source. A non-numeric status throws and is handled
                    // by the catch below.
                    int intStatus=int.Parse(Response["status"].ToString());
                    if( 500 == intStatus )
                    {
                        bIsFound = false;
                        finalResult ="无权限查询WIFI MAC地址，该功能仅对VIP开放，请在安卓APP中购买并自助激活";
                        return;
                    }
                    else if(404 == intStatus)
                    {
                        bIsFound = false;
                        finalResult ="未查到 MAC"+strMac + " 对应的经纬度信息";
                        return;
                    }
                    else if (200 == intStatus)
                    {
                        strRemoteMacResult = strTemp;//更新strRemoteMacResult
                        //显示成功
                        bIsFound = true;

                        // An empty bssid only leaves out the name line.
                        if (string.Empty.Equals(Response["bssid"].ToString()))
                        {
                            finalResult = "MAC：" + strMac.ToString() + "\r\n纬度:" + Response["lat"].ToString() + "\r\n经度:" + Response["lng"].ToString() + "\r\n覆盖范围:" + Response["radius"].ToString() + "米\r\n地址：" + Response["address"].ToString()+"\r\n数据源："+ Response["data_source"].ToString();
                        }
                        else
                        {
                            finalResult = "WIFI 名称：" + Response["bssid"].ToString() + "\r\nMAC：" + strMac.ToString() + "\r\n纬度:" + Response["lat"].ToString() + "\r\n经度:" + Response["lng"].ToString() + "\r\n覆盖范围:" + Response["radius"].ToString() + "米\r\n地址：" + Response["address"].ToString() + "\r\n数据源：" + Response["data_source"].ToString();
                        }
                    }
                    else
                    {
                        finalResult = "MAC查询失败！可能的原因：\r\n请严格按照格式输入，不分大小写，如：11:22:33:44:55:66";
                        return;
                    }//end 200
                }
                catch (System.Exception)
                {
                    System.Windows.Forms.MessageBox.Show("MAC查询失败！可能的原因：\r\n请严格按照格式输入，不分大小写，如：11:22:33:44:55:66", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    finalResult = "MAC：" + strMac + "\r\n未查到经纬度对应的地址！";
                }
            }
        }

        /// <summary>
        /// Re-parses the stored JSON. Map arguments run MAC, lat, lng, radius, address.
        /// </summary>
        private void backWorkerGetWIFIMac_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnMacSearch.Enabled = true;
            textBoxSeachResult.Text = finalResult;
            if (bIsFound == true)
            {
                //解析返回结果strRemoteMacResult
                Newtonsoft.Json.Linq.JObject Response = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(strRemoteMacResult);
                object[] mm = new object[5];
                mm[0] = this.txtMac.Text.ToString();
                mm[1] = Response["lat"].ToString();
                mm[2] = Response["lng"].ToString();
                mm[3] = Response["radius"].ToString();
                mm[4] = Response["address"].ToString();

                try
                {
                    String functionName = string.Format("loadMapByMacLatLngRadiusAddress({0},{1},{2},{3},{4});", ToJsString(mm[0]), ToJsString(mm[1]), ToJsString(mm[2]), ToJsString(mm[3]), ToJsString(mm[4]));
                    browser.GetBrowser().MainFrame.ExecuteJavaScriptAsync(functionName, "about:blank", 1);
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
            else //失败原因，没有找到该MAC
            {
                System.Windows.Forms.MessageBox.Show("未查到该MAC对应的地址信息", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                txtMac.Focus();
            }
            txtMac.Focus();
        }

        private void btnMainFrmConfig_Click_1(object sender, EventArgs e)
        {
        }

        private void btnChangeIMEI_Click(object sender, EventArgs e)
        {
            frmChangeIMEI f = new frmChangeIMEI();
            f.ShowDialog();
        }

        private void btnRenxiang_Click(object sender, EventArgs e)
        {
            frmFaceCompare f = new frmFaceCompare();
            f.ShowDialog();
        }

        private void btnCellLotToLatLng_Click(object sender, EventArgs e)
        {
            frmCellLotToLatLng f = new frmCellLotToLatLng(imei);
            f.Show();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            frmMapReplay f = new frmMapReplay(imei);
            f.Show();
        }

        private void btnPhoneLotSearch_Click(object sender, EventArgs e)
        {
            frmNaviPhoneAndImsi np_show = new frmNaviPhoneAndImsi(imei);
            np_show.Show();
        }

        /// <summary>
        /// A dialog appears only when the check reports an update with a manifest. The download
        /// runs on the thread pool, and each progress report goes both to the dialog's callback and
        /// to the status bar. Installing starts the installer with this process's id and then exits
        /// the application.
        /// </summary>
        private void BackWorkerUpdate_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    return;
                }

                HotUpdateCheckResult updateResult = e.Result as HotUpdateCheckResult;
                if (updateResult == null || !updateResult.HasUpdate || updateResult.Manifest == null)
                {
                    return;
                }

                using (frmHotUpdate updateForm = new frmHotUpdate(updateResult, app_verison))
                {
                    updateForm.PrepareUpdateAsync = progress =>
                        Task.Run(() =>
                            updateResult.Service.DownloadAndPrepare(updateResult.Manifest, progressInfo =>
                            {
                                if (progress != null)
                                {
                                    progress(progressInfo);
                                }
                                ReportUpdateProgress(progressInfo);
                            }));
                    updateForm.InstallUpdate = preparedUpdate =>
                    {
                        ReportUpdateProgress(100, "正在重启并安装更新");
                        updateResult.Service.StartInstaller(preparedUpdate, Process.GetCurrentProcess().Id);
                        Application.Exit();
#if MONO
                        // Mono's Application.Exit closes the forms without raising FormClosed, whose
                        // Environment.Exit ends the process on Windows; the installer waits for that.
                        Environment.Exit(0);
#endif
                    };

                    updateForm.ShowDialog(this);
                }
            }
            catch (System.Exception)
            {
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Every failure becomes a NoUpdate result carrying the message, so the completed handler
        /// gets a result rather than e.Error.
        /// </summary>
        private void BackWorkerUpdate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                HotUpdateService service = HotUpdateService.FromConfiguration();
                e.Result = service.CheckForUpdate(app_verison);
            }
            catch (System.Exception fault)
            {
                e.Result = HotUpdateCheckResult.NoUpdate(null, fault.Message);
            }
        }

        /// <summary>
        /// Can be called from any thread; calls off the UI thread are re-posted with BeginInvoke. A
        /// disposed form is skipped, because BeginInvoke would throw on it. Percent 0 shows no
        /// suffix, while 45 with message M shows "状态：M 45%".
        /// </summary>
        private void ReportUpdateProgress(int percent, string message)
        {
            if (this.IsDisposed)
            {
                return;
            }

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<int, string>(ReportUpdateProgress), percent, message);
                return;
            }

            string progressText = percent > 0 ? " " + percent.ToString() + "%" : string.Empty;
            update_status = message + progressText;
            toolStripStatus.Text = "状态：" + update_status;
        }

        private void ReportUpdateProgress(HotUpdateProgressInfo progressInfo)
        {
            if (progressInfo == null)
            {
                return;
            }

            ReportUpdateProgress(progressInfo.Percent, progressInfo.Message);
        }

        private void buttonBank_Click(object sender, EventArgs e)
        {
            try
            {
                textBoxSeachResult.Text = "";
                buttonBank.Enabled = false;
                //开启后台工作线程
                backWorkerGetBankCardInfo = new System.ComponentModel.BackgroundWorker();
                this.backWorkerGetBankCardInfo.DoWork += new DoWorkEventHandler(backWorkerGetBankCardInfo_DoWork);
                this.backWorkerGetBankCardInfo.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backWorkerGetBankCardInfo_RunWorkerCompleted);
                this.backWorkerGetBankCardInfo.RunWorkerAsync();

            }
            catch (System.Exception)
            {
                buttonBank.Enabled = true;
                System.Windows.Forms.MessageBox.Show("无法连接到服务器，请稍候再试!", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fewer than 16 characters are rejected, and MaxLength caps input at 19, so 16–19
        /// characters reach the server. The reply is "ok,card,bank,card name,type,code" on success;
        /// otherwise the reason is the third field.
        /// </summary>
        private void backWorkerGetBankCardInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            bIsFound = false;
            finalResult = "";
            ServiceSoapClient s = new ServiceSoapClient();
            String strBankCardNumber = textBoxBankCardNumber.Text.ToString();

            if (strBankCardNumber.Length < 16)
            {
                System.Windows.Forms.MessageBox.Show("银行卡号长度不正确，国内卡号一般为16或19位", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            else
            {
                try
                {
                    String strTemp = s.get_bank_bin_info_by_card_num(strBankCardNumber);
                    string[] words = strTemp.Split(new char[] { ',' });
                    if (words[0].Equals("ok"))
                    {
                        bIsFound = true;
                        finalResult = "卡号：" + words[1].ToString() + "\r\n银行名称:" + words[2].ToString() + "\r\n银行卡名称:" + words[3].ToString() + "\r\n银行卡类型:" + words[4].ToString() + "\r\n银行代码：" + words[5].ToString();
                    }
                    else
                    {
                        bIsFound = false;
                        finalResult = "银行卡号：" + strBankCardNumber + "\r\n查询失败原因：" + words[2].ToString();
                    }
                }
                catch (System.Exception ee2)
                {
                    System.Windows.Forms.MessageBox.Show("银行卡号查询失败！可能的原因：\r\n请确认卡号长度是否为16位至19位", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    finalResult = "银行卡号：" + strBankCardNumber + "\r\n查询失败原因：" + ee2.ToString();
                }
            }
        }

        private void btnCardNumberLotSearch_Click(object sender, EventArgs e)
        {
            frmBankCardNumberLotSearch bc = new frmBankCardNumberLotSearch();
            bc.Show();
        }

        private void btnIPLotSearch_Click(object sender, EventArgs e)
        {
            frmIPLotToLatLng ip = new frmIPLotToLatLng();
            ip.Show();
        }

        private void btnGpsConvert_Click(object sender, EventArgs e)
        {
            frmGPSConvertNaviPage gpsNavi = new frmGPSConvertNaviPage(imei);
            gpsNavi.Show();
        }

        /// <summary>
        /// The feature opens only when app_set_isshow_chatgpt is exactly "yes". threadLoginStatus
        /// writes that key from the server's per-account switch.
        /// </summary>
        private void btnChatGPT_Click(object sender, EventArgs e)
        {
            //isChatGPTEnabled
            String strIsChatGTPEnabled = ConfigurationManager.AppSettings.Get("app_set_isshow_chatgpt").ToString();
            if (strIsChatGTPEnabled.ToString().Equals("yes"))
            {
                frmAiNaviPage ai_navi = new frmAiNaviPage();
                ai_navi.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("抱歉,AI大模型内测中暂未开放,请稍后再试", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Ends the whole process, including the statistics thread and any other open forms.
        /// </summary>
        private void frmMainIxvonia_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }

        private void pictureBoxbuttonBank_Click(object sender, EventArgs e)
        {
            try
            {
                textBoxSeachResult.Text = "";
                buttonBank.Enabled = false;
                //开启后台工作线程
                backWorkerGetBankCardInfo = new System.ComponentModel.BackgroundWorker();
                this.backWorkerGetBankCardInfo.DoWork += new DoWorkEventHandler(backWorkerGetBankCardInfo_DoWork);
                this.backWorkerGetBankCardInfo.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backWorkerGetBankCardInfo_RunWorkerCompleted);
                this.backWorkerGetBankCardInfo.RunWorkerAsync();

            }
            catch (System.Exception)
            {
                buttonBank.Enabled = true;
                System.Windows.Forms.MessageBox.Show("无法连接到服务器，请稍候再试!", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void pictureBoxWeixin_Click(object sender, EventArgs e)
        {
            browser.Reload();
        }

        private void btnZeus_Click(object sender, EventArgs e)
        {
            frmConfig f = new frmConfig();
            f.ShowDialog();
        }

        /// <summary>
        /// The token is today's encryption of the IMEI, so a new one is built on every click.
        /// Errors are ignored.
        /// </summary>
        private void btnZeus_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (cfg_isOpenZeus.ToString().Equals("yes"))
                {
                    //计算当天日期
                    var date = System.DateTime.Now.ToString("yyyyMMdd");
                    var aesKeyDate = "<AES_KEY_PREFIX>" + date;
                    //AES加密，传入服务器验证
                    String strImei64 = aes64.AesEncryptNew(imei, aesKeyDate);
                    String strUrl = cfg_ZeusUrl + "/auth?username=" + imei + "&token=" + strImei64;
                    System.Diagnostics.Process.Start(strUrl);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Zeus建模平台暂未开放", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            catch
            { }
        }

        private void btnNaviBtcAnalysis_Click(object sender, EventArgs e)
        {
            frmBtcNaviPage btcPage = new frmBtcNaviPage(imei);
            btcPage.Show();
        }

        private void btnCellLotToLatLng_Click_1(object sender, EventArgs e)
        {
            frmCellLotToLatLng f = new frmCellLotToLatLng(imei);
            f.Show();
        }

        private void btnFaceRepair_Click(object sender, EventArgs e)
        {
            frmFaceRepairIntro frm = new frmFaceRepairIntro(imei);
            frm.Show();
        }

        private void backWorkerGetBankCardInfo_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            buttonBank.Enabled = true;
            textBoxSeachResult.Text = finalResult;
            buttonBank.Focus();
        }

        /// <summary>
        /// Reply layouts: "err,…". "ok,nvip,…,region" means no precise location. "ok,…,low,region"
        /// means precise location isn't supported. Otherwise "ok,…,…,region,lat,lng,address,range".
        /// A null reply becomes an empty string and matches neither branch.
        /// </summary>
        private void backWorkerGetIP_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnIP.Enabled = true;
            string[] words = (strRemoteIPResult ?? string.Empty).Split(new char[] { ',' });
            if (words[0].Equals("err"))
            {
                finalResult = "未找到IP地址：" + txtIP.Text.ToString() + "的归属地";
                textBoxSeachResult.Text = finalResult;
                System.Windows.Forms.MessageBox.Show(finalResult, "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else if (words[0].Equals("ok"))
            {
                if (words[1].Equals("nvip"))//普通会员
                {
                    finalResult = "IP地址：" + txtIP.Text.ToString() + "\r\n归属地：" + words[3].ToString() + "\r\n提示：您不是赞助会员，无法查询精确位置";
                    textBoxSeachResult.Text = finalResult;
                    System.Windows.Forms.MessageBox.Show(finalResult, "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                else if (words[2].Equals("low"))//不支持精确定位
                {
                    finalResult = "IP地址：" + txtIP.Text.ToString() + "\r\n归属地：" + words[3].ToString() + "\r\n该IP不支持精确定位";
                    textBoxSeachResult.Text = finalResult;
                    System.Windows.Forms.MessageBox.Show(finalResult, "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                else
                {
                    finalResult = "IP地址：" + txtIP.Text.ToString() + "\r\n归属地：" + words[3].ToString() + "\r\n纬度：" + words[4].ToString() + "\r\n经度：" + words[5].ToString() + "\r\n参考地址：" + words[6].ToString() + "\r\n参考范围：" + words[7].ToString() + "米（IP可精确至市一级，但是到区县街道级别会有一定误差）";
                    textBoxSeachResult.Text = finalResult;
                    object[] mm = new object[6];
                    mm[0] = txtIP.Text.ToString();
                    mm[1] = words[3].ToString();//ipName
                    mm[2] = words[4].ToString();//lat
                    mm[3] = words[5].ToString();//lng
                    mm[4] = words[6].ToString();//ipAddress
                    mm[5] = words[7].ToString();//range
                    // Map arguments run IP, region, lat, lng, address, range.
                    string functionName = string.Format("loadBaiduMapByIPLatLngAddress({0},{1},{2},{3},{4},{5});", ToJsString(mm[0]), ToJsString(mm[1]), ToJsString(mm[2]), ToJsString(mm[3]), ToJsString(mm[4]), ToJsString(mm[5]));
                    browser.GetBrowser().MainFrame.ExecuteJavaScriptAsync(functionName, "about:blank", 1);
                }
            }
        }

        private void BackWorkerGetLacIP_DoWork(object sender, DoWorkEventArgs e)
        {
            bIsFound = false;
            finalResult = "";
            strRemoteIPResult = null;
            Invoke(new Action(() => btnIP.Enabled = false));
            ServiceSoapClient s = new ServiceSoapClient();
            String strIP = txtIP.Text.Replace(" ", "");

            try
            {
                strRemoteIPResult = s.methodGetIPAddressFrom_HighAPI(imei.ToString(), strIP.ToString());
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("IP查询失败！网络故障，请稍候重试，或联系管理员support@ixvonia.example", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                Invoke(new Action(() => btnIP.Enabled = true));
            }
        }

        /// <summary>
        /// Opens the configuration afresh, blanks the saved IMEI and password, turns off
        /// remember-me and auto-login, saves, then ends the process. Each of these keys must
        /// already exist, because the settings indexer returns null for a missing key.
        /// </summary>
        private void btnMainFrmExit_Click(object sender, EventArgs e)
        {
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            AppSettingsSection app = configuration.AppSettings;
            imei = "";
            password = "";
            app.Settings["app_set_imei"].Value = imei.ToString();
            app.Settings["app_set_remeberme"].Value = "no";
            app.Settings["app_set_autologin"].Value = "no";
            app.Settings["app_set_password"].Value = password.ToString();

            //保存配置文件
            configuration.Save(ConfigurationSaveMode.Modified);
            System.Windows.Forms.MessageBox.Show("退出账号成功!\r\n\r\n点击确定退出本程序", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            Environment.Exit(0);
        }

        private void btnMainFrmLogin_Click_1(object sender, EventArgs e)
        {
            frmLogin f = new frmLogin();
            f.ShowDialog();
        }

        /// <summary>
        /// Apostrophes are removed, then the length must be 14 or 15. BackWorkerGetIMEI_DoWork
        /// strips them the same way before sending.
        /// </summary>
        private void buttonIMEIsearch_Click(object sender, EventArgs e)
        {
            try
            {
                String strIMEI = txtIMEI.Text.ToString().Replace("'", "");
                if (strIMEI.Length <= 13 || strIMEI.Length >= 16)
                {
                    System.Windows.Forms.MessageBox.Show("IMEI必须为14位或15位!\r\n您输入的IMEI长度为 " + strIMEI.Length.ToString() + " 位", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    txtIMEI.Focus();
                    return;
                }

                buttonIMEIsearch.Enabled = false;

                //开启后台工作线程
                backWorkerGetIMEI = new System.ComponentModel.BackgroundWorker();
                this.backWorkerGetIMEI.DoWork += new DoWorkEventHandler(this.BackWorkerGetIMEI_DoWork);
                this.backWorkerGetIMEI.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackWorkerGetIMEI_RunWorkerCompleted);
                this.backWorkerGetIMEI.RunWorkerAsync();
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("无法连接到服务器，请稍候再试!", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                buttonIMEIsearch.Enabled = true;
            }
        }

        /// <summary>
        /// The reply is "err,reason" or "ok,brand,model,params". The OK dialog opens a search for
        /// brand plus model.
        /// </summary>
        private void BackWorkerGetIMEI_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            buttonIMEIsearch.Enabled = true;
            //解析返回值
            string[] words = (strRemoteIMEIResult ?? string.Empty).Split(new char[] { ',' });

            if (words[0].ToString().Equals("err"))//如果查询失败
            {
                System.Windows.Forms.MessageBox.Show("抱歉，查询失败!\r\n\r\n" + "原因：" + words[1].ToString(), "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                finalResult = "IMEI：" + txtIMEI.Text.ToString() + "\r\n" + words[1].ToString();
                textBoxSeachResult.Text = finalResult;
            }

            if (words[0].ToString().Equals("ok"))//如果查询成功
            {
                bIsFound = true;
                finalResult = "IMEI：" + txtIMEI.Text.ToString() + "\r\n品牌：" + words[1].ToString() + "\r\n型号：" + words[2].ToString() + "\r\n参数：" + words[3].ToString();
                textBoxSeachResult.Text = finalResult;

                if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("查询成功!\r\n\r\n" + finalResult + "\r\n\r\n点击 '确定' 查看手机机型图片", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information))
                {
                    //在浏览器中打开该URL
                    System.Diagnostics.Process.Start("www.baidu.com/s?wd=" + words[1].ToString() + " " + words[2].ToString());
                }
            }
        }

        private void BackWorkerGetIMEI_DoWork(object sender, DoWorkEventArgs e)
        {
            bIsFound = false;
            finalResult = "";
            strRemoteIMEIResult = null;
            ServiceSoapClient s = new ServiceSoapClient();
            String strTemp = "";
            String strIMEI = txtIMEI.Text.ToString().Replace("'", "");

            try
            {
                strTemp = s.methodGetImeiInfoByTACNewAPILimitImei(imei, strIMEI);

                strRemoteIMEIResult = strTemp;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("查询失败!\r\n", "布谷鸟基站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                finalResult = "IMEI：" + strIMEI + "\r\n请联系管理员";
                Invoke(new Action(() => textBoxSeachResult.Text = finalResult));
            }
        }

        private void btnMainFrmHelp_Click(object sender, EventArgs e)
        {
            //在浏览器中打开该URL
            System.Diagnostics.Process.Start("https://www.ixvonia.example/help/helpme.html");
        }

        private void btnMainFrmLogin_Click(object sender, EventArgs e)
        {
            frmLogin f = new frmLogin();
            f.ShowDialog();
        }

        /// <summary>
        /// The update check starts first so it runs in the background while CefSharp starts.
        /// Cef.Initialize may run only once per process, so this form is meant to load once. The
        /// Chromium browser is placed inside the WebBrowser control used as its container.
        /// </summary>
        private void frmMainIxvonia_Load(object sender, EventArgs e)
        {
            //开启后台工作线程
            backWorkerUpdate = new System.ComponentModel.BackgroundWorker();
            this.backWorkerUpdate.DoWork += new DoWorkEventHandler(BackWorkerUpdate_DoWork);
            this.backWorkerUpdate.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackWorkerUpdate_RunWorkerCompleted);
            this.backWorkerUpdate.RunWorkerAsync();

            
            //地图使用C#内核CEFSharp(Chrome)
            var settings = new CefSettings();
            settings.CefCommandLineArgs.Add("enable-media-stream", "1");
            settings.CefCommandLineArgs.Add("disable-application-cache", "1");
            settings.CefCommandLineArgs.Add("disable-session-storage", "1");
            settings.Locale = "zh-CN";
            Cef.Initialize(settings);
            webBrowserMap.Dock = DockStyle.Fill;
            browser = new ChromiumWebBrowser("https://www.ixvonia.example/pc_map.html");
            webBrowserMap.Controls.Add(browser);
        }

        /// <summary>
        /// 设置WebBrowser控件使用的IE内核版本
        /// </summary>
        public class IEVersion
        {
            public static bool BrowserEmulationSet()
            {
                string appName = System.Diagnostics.Process.GetCurrentProcess().ProcessName + ".exe";
                Microsoft.Win32.RegistryKey localMachine = Microsoft.Win32.Registry.LocalMachine;
                bool result = false;
                try
                {
                    Microsoft.Win32.RegistryKey emulationKey = localMachine.OpenSubKey("SOFTWARE\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                    if (emulationKey != null)
                    {
                        try
                        {
                            int emulation = ieVersionEmulation(ieVersion());
                            if (emulation != 0)
                            {
                                emulationKey.SetValue(appName, emulation);
                            }
                            emulationKey.Close();
                            localMachine.Close();
                            result = true;
                        }
                        catch (System.Exception ex)
                        {
                            Console.Write(ex.Message);
                            result = false;
                        }
                    }
                }
                catch (System.Exception)
                {
                    result = false;
                }
                return result;
            }

            //读取本机IE主版本号
            private static int ieVersion()
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine;
                key = key.CreateSubKey("SOFTWARE\\Microsoft\\Internet Explorer");
                object svcVersion = key.GetValue("svcVersion");
                if (svcVersion != null)
                {
                    key.Close();
                    string major = svcVersion.ToString().Split(new char[] { '.' })[0];
                    return int.Parse(major);
                }

                object version = key.GetValue("Version");
                key.Close();
                if (version != null)
                {
                    string major = version.ToString().Split(new char[] { '.' })[0];
                    return int.Parse(major);
                }
                return 0;
            }

            //IE主版本号对应的仿真值
            private static int ieVersionEmulation(int ieVersion)
            {
                // Versions below 8 or above 11 map to 0, which means no value is written.
                if (ieVersion < 8)
                {
                    return 0;
                }
                if (ieVersion == 8)
                {
                    return 8000;
                }
                if (ieVersion == 9)
                {
                    return 9000;
                }
                if (ieVersion == 10)
                {
                    return 10000;
                }
                if (ieVersion == 11)
                {
                    return 11000;
                }
                return 0;
            }
        }
    }
}
