namespace belmeTec
{
    partial class frmMainIxvonia
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 初始化窗体组件
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainIxvonia));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1_TopBottom = new System.Windows.Forms.SplitContainer();
            this.btnCellLotToLatLng = new System.Windows.Forms.Button();
            this.btnNaviBtcAnalysis = new System.Windows.Forms.Button();
            this.btnZeus = new System.Windows.Forms.Button();
            this.btnMainFrmConfig = new System.Windows.Forms.Button();
            this.btnChatGPT = new System.Windows.Forms.Button();
            this.btnGpsConvert = new System.Windows.Forms.Button();
            this.btnIPLotSearch = new System.Windows.Forms.Button();
            this.btnFaceRepair = new System.Windows.Forms.Button();
            this.btnCardNumberLotSearch = new System.Windows.Forms.Button();
            this.btnPhoneLotSearch = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnRenxiang = new System.Windows.Forms.Button();
            this.btnMainFrmHelp = new System.Windows.Forms.Button();
            this.btnChangeIMEI = new System.Windows.Forms.Button();
            this.groupBoxAndroid = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBoxWeixin = new System.Windows.Forms.PictureBox();
            this.btnMainFrmLogin = new System.Windows.Forms.Button();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.btnMainFrmExit = new System.Windows.Forms.Button();
            this.splitContainer2_Left_Right = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pictureBoxbuttonBank = new System.Windows.Forms.PictureBox();
            this.buttonBank = new System.Windows.Forms.Button();
            this.textBoxBankCardNumber = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtMac = new System.Windows.Forms.MaskedTextBox();
            this.btnMacSearch = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.btnIP = new System.Windows.Forms.Button();
            this.groupBoxIMEI = new System.Windows.Forms.GroupBox();
            this.buttonIMEIsearch = new System.Windows.Forms.Button();
            this.txtIMEI = new System.Windows.Forms.TextBox();
            this.groupBoxCDMA = new System.Windows.Forms.GroupBox();
            this.linkSidNid = new System.Windows.Forms.LinkLabel();
            this.txtBid = new System.Windows.Forms.TextBox();
            this.lblBid = new System.Windows.Forms.Label();
            this.btnCdma = new System.Windows.Forms.Button();
            this.txtNid = new System.Windows.Forms.TextBox();
            this.lblNid = new System.Windows.Forms.Label();
            this.lblSid = new System.Windows.Forms.Label();
            this.txtSid = new System.Windows.Forms.TextBox();
            this.groupBoxYIdongLiantong = new System.Windows.Forms.GroupBox();
            this.chkBoxYidongLianTongHex16 = new System.Windows.Forms.CheckBox();
            this.btnYidongLianTong = new System.Windows.Forms.Button();
            this.txtCid = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblLac = new System.Windows.Forms.Label();
            this.txtLac = new System.Windows.Forms.TextBox();
            this.groupBoxLatLng = new System.Windows.Forms.GroupBox();
            this.selectedGpsType = new System.Windows.Forms.ComboBox();
            this.btnLatLng = new System.Windows.Forms.Button();
            this.txtLng = new System.Windows.Forms.TextBox();
            this.lblLng = new System.Windows.Forms.Label();
            this.lblLat = new System.Windows.Forms.Label();
            this.txtLat = new System.Windows.Forms.TextBox();
            this.groupBoxResult = new System.Windows.Forms.GroupBox();
            this.textBoxSeachResult = new System.Windows.Forms.TextBox();
            this.webBrowserMap = new System.Windows.Forms.WebBrowser();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1_TopBottom)).BeginInit();
            this.splitContainer1_TopBottom.Panel1.SuspendLayout();
            this.splitContainer1_TopBottom.Panel2.SuspendLayout();
            this.splitContainer1_TopBottom.SuspendLayout();
            this.groupBoxAndroid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWeixin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2_Left_Right)).BeginInit();
            this.splitContainer2_Left_Right.Panel1.SuspendLayout();
            this.splitContainer2_Left_Right.Panel2.SuspendLayout();
            this.splitContainer2_Left_Right.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxbuttonBank)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxIMEI.SuspendLayout();
            this.groupBoxCDMA.SuspendLayout();
            this.groupBoxYIdongLiantong.SuspendLayout();
            this.groupBoxLatLng.SuspendLayout();
            this.groupBoxResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatus,
            this.toolStripStatusVersion});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 1035);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 13, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1924, 26);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatus
            // 
            this.toolStripStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatus.Name = "toolStripStatus";
            this.toolStripStatus.Size = new System.Drawing.Size(48, 21);
            this.toolStripStatus.Text = "状态：";
            // 
            // toolStripStatusVersion
            // 
            this.toolStripStatusVersion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusVersion.Name = "toolStripStatusVersion";
            this.toolStripStatusVersion.Size = new System.Drawing.Size(129, 21);
            this.toolStripStatusVersion.Text = "www.ixvonia.example";
            // 
            // splitContainer1_TopBottom
            // 
            this.splitContainer1_TopBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1_TopBottom.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1_TopBottom.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1_TopBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer1_TopBottom.Name = "splitContainer1_TopBottom";
            this.splitContainer1_TopBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1_TopBottom.Panel1
            // 
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.btnCellLotToLatLng);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.btnNaviBtcAnalysis);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.btnZeus);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.btnMainFrmConfig);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.btnChatGPT);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.btnGpsConvert);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.btnIPLotSearch);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.btnFaceRepair);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.btnCardNumberLotSearch);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.btnPhoneLotSearch);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.button1);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.btnRenxiang);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.btnMainFrmHelp);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.btnChangeIMEI);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.groupBoxAndroid);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.btnMainFrmLogin);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.pictureBoxLogo);
            this.splitContainer1_TopBottom.Panel1.Controls.Add(this.btnMainFrmExit);
            // 
            // splitContainer1_TopBottom.Panel2
            // 
            this.splitContainer1_TopBottom.Panel2.Controls.Add(this.splitContainer2_Left_Right);
            this.splitContainer1_TopBottom.Size = new System.Drawing.Size(1924, 1035);
            this.splitContainer1_TopBottom.SplitterDistance = 86;
            this.splitContainer1_TopBottom.TabIndex = 2;
            // 
            // btnCellLotToLatLng
            // 
            this.btnCellLotToLatLng.AutoSize = true;
            this.btnCellLotToLatLng.BackColor = System.Drawing.SystemColors.Control;
            this.btnCellLotToLatLng.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCellLotToLatLng.Image = global::belmeTec.Properties.Resources.phone4600;
            this.btnCellLotToLatLng.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCellLotToLatLng.Location = new System.Drawing.Point(371, 0);
            this.btnCellLotToLatLng.Margin = new System.Windows.Forms.Padding(4);
            this.btnCellLotToLatLng.Name = "btnCellLotToLatLng";
            this.btnCellLotToLatLng.Size = new System.Drawing.Size(92, 86);
            this.btnCellLotToLatLng.TabIndex = 62;
            this.btnCellLotToLatLng.TabStop = false;
            this.btnCellLotToLatLng.Text = "基站查询";
            this.btnCellLotToLatLng.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCellLotToLatLng.UseVisualStyleBackColor = false;
            this.btnCellLotToLatLng.Click += new System.EventHandler(this.btnCellLotToLatLng_Click_1);
            // 
            // btnNaviBtcAnalysis
            // 
            this.btnNaviBtcAnalysis.AutoSize = true;
            this.btnNaviBtcAnalysis.BackColor = System.Drawing.SystemColors.Control;
            this.btnNaviBtcAnalysis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnNaviBtcAnalysis.Image = global::belmeTec.Properties.Resources.btc64;
            this.btnNaviBtcAnalysis.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNaviBtcAnalysis.Location = new System.Drawing.Point(1079, 0);
            this.btnNaviBtcAnalysis.Margin = new System.Windows.Forms.Padding(4);
            this.btnNaviBtcAnalysis.Name = "btnNaviBtcAnalysis";
            this.btnNaviBtcAnalysis.Size = new System.Drawing.Size(92, 86);
            this.btnNaviBtcAnalysis.TabIndex = 61;
            this.btnNaviBtcAnalysis.TabStop = false;
            this.btnNaviBtcAnalysis.Text = "虚拟币分析";
            this.btnNaviBtcAnalysis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNaviBtcAnalysis.UseVisualStyleBackColor = false;
            this.btnNaviBtcAnalysis.Click += new System.EventHandler(this.btnNaviBtcAnalysis_Click);
            // 
            // btnZeus
            // 
            this.btnZeus.AutoSize = true;
            this.btnZeus.BackColor = System.Drawing.SystemColors.Control;
            this.btnZeus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnZeus.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnZeus.Image = global::belmeTec.Properties.Resources.zeus64;
            this.btnZeus.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnZeus.Location = new System.Drawing.Point(280, 0);
            this.btnZeus.Margin = new System.Windows.Forms.Padding(4);
            this.btnZeus.Name = "btnZeus";
            this.btnZeus.Size = new System.Drawing.Size(92, 86);
            this.btnZeus.TabIndex = 60;
            this.btnZeus.TabStop = false;
            this.btnZeus.Text = "可视化建模";
            this.btnZeus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnZeus.UseVisualStyleBackColor = false;
            this.btnZeus.Click += new System.EventHandler(this.btnZeus_Click_1);
            // 
            // btnMainFrmConfig
            // 
            this.btnMainFrmConfig.AutoSize = true;
            this.btnMainFrmConfig.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainFrmConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMainFrmConfig.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMainFrmConfig.Image = global::belmeTec.Properties.Resources.config1;
            this.btnMainFrmConfig.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMainFrmConfig.Location = new System.Drawing.Point(203, 0);
            this.btnMainFrmConfig.Margin = new System.Windows.Forms.Padding(4);
            this.btnMainFrmConfig.Name = "btnMainFrmConfig";
            this.btnMainFrmConfig.Size = new System.Drawing.Size(77, 86);
            this.btnMainFrmConfig.TabIndex = 59;
            this.btnMainFrmConfig.TabStop = false;
            this.btnMainFrmConfig.Text = "设置";
            this.btnMainFrmConfig.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMainFrmConfig.UseVisualStyleBackColor = false;
            this.btnMainFrmConfig.Click += new System.EventHandler(this.btnZeus_Click);
            // 
            // btnChatGPT
            // 
            this.btnChatGPT.AutoSize = true;
            this.btnChatGPT.BackColor = System.Drawing.SystemColors.Control;
            this.btnChatGPT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnChatGPT.Image = global::belmeTec.Properties.Resources.navi_chatgpt4;
            this.btnChatGPT.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnChatGPT.Location = new System.Drawing.Point(1169, 0);
            this.btnChatGPT.Margin = new System.Windows.Forms.Padding(4);
            this.btnChatGPT.Name = "btnChatGPT";
            this.btnChatGPT.Size = new System.Drawing.Size(92, 86);
            this.btnChatGPT.TabIndex = 9;
            this.btnChatGPT.TabStop = false;
            this.btnChatGPT.Text = "AI大模型";
            this.btnChatGPT.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnChatGPT.UseVisualStyleBackColor = false;
            this.btnChatGPT.Click += new System.EventHandler(this.btnChatGPT_Click);
            // 
            // btnGpsConvert
            // 
            this.btnGpsConvert.AutoSize = true;
            this.btnGpsConvert.BackColor = System.Drawing.SystemColors.Control;
            this.btnGpsConvert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnGpsConvert.Image = global::belmeTec.Properties.Resources.png_gps_convert;
            this.btnGpsConvert.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGpsConvert.Location = new System.Drawing.Point(551, 0);
            this.btnGpsConvert.Margin = new System.Windows.Forms.Padding(4);
            this.btnGpsConvert.Name = "btnGpsConvert";
            this.btnGpsConvert.Size = new System.Drawing.Size(92, 86);
            this.btnGpsConvert.TabIndex = 58;
            this.btnGpsConvert.TabStop = false;
            this.btnGpsConvert.Text = "坐标转换";
            this.btnGpsConvert.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGpsConvert.UseVisualStyleBackColor = false;
            this.btnGpsConvert.Click += new System.EventHandler(this.btnGpsConvert_Click);
            // 
            // btnIPLotSearch
            // 
            this.btnIPLotSearch.AutoSize = true;
            this.btnIPLotSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnIPLotSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnIPLotSearch.Image = global::belmeTec.Properties.Resources.ip;
            this.btnIPLotSearch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnIPLotSearch.Location = new System.Drawing.Point(727, 0);
            this.btnIPLotSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnIPLotSearch.Name = "btnIPLotSearch";
            this.btnIPLotSearch.Size = new System.Drawing.Size(92, 86);
            this.btnIPLotSearch.TabIndex = 5;
            this.btnIPLotSearch.TabStop = false;
            this.btnIPLotSearch.Text = "IP地址";
            this.btnIPLotSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnIPLotSearch.UseVisualStyleBackColor = false;
            this.btnIPLotSearch.Click += new System.EventHandler(this.btnIPLotSearch_Click);
            // 
            // btnFaceRepair
            // 
            this.btnFaceRepair.AutoSize = true;
            this.btnFaceRepair.BackColor = System.Drawing.SystemColors.Control;
            this.btnFaceRepair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnFaceRepair.Image = global::belmeTec.Properties.Resources.renxiang_xiufu;
            this.btnFaceRepair.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFaceRepair.Location = new System.Drawing.Point(993, 0);
            this.btnFaceRepair.Margin = new System.Windows.Forms.Padding(4);
            this.btnFaceRepair.Name = "btnFaceRepair";
            this.btnFaceRepair.Size = new System.Drawing.Size(92, 86);
            this.btnFaceRepair.TabIndex = 8;
            this.btnFaceRepair.TabStop = false;
            this.btnFaceRepair.Text = "人像修复";
            this.btnFaceRepair.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFaceRepair.UseVisualStyleBackColor = false;
            this.btnFaceRepair.Click += new System.EventHandler(this.btnFaceRepair_Click);
            // 
            // btnCardNumberLotSearch
            // 
            this.btnCardNumberLotSearch.AutoSize = true;
            this.btnCardNumberLotSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnCardNumberLotSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCardNumberLotSearch.Image = global::belmeTec.Properties.Resources.bank2;
            this.btnCardNumberLotSearch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCardNumberLotSearch.Location = new System.Drawing.Point(817, 0);
            this.btnCardNumberLotSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnCardNumberLotSearch.Name = "btnCardNumberLotSearch";
            this.btnCardNumberLotSearch.Size = new System.Drawing.Size(92, 86);
            this.btnCardNumberLotSearch.TabIndex = 6;
            this.btnCardNumberLotSearch.TabStop = false;
            this.btnCardNumberLotSearch.Text = "银行卡号";
            this.btnCardNumberLotSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCardNumberLotSearch.UseVisualStyleBackColor = false;
            this.btnCardNumberLotSearch.Click += new System.EventHandler(this.btnCardNumberLotSearch_Click);
            // 
            // btnPhoneLotSearch
            // 
            this.btnPhoneLotSearch.AutoSize = true;
            this.btnPhoneLotSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnPhoneLotSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPhoneLotSearch.Image = global::belmeTec.Properties.Resources.phone_region;
            this.btnPhoneLotSearch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPhoneLotSearch.Location = new System.Drawing.Point(637, 0);
            this.btnPhoneLotSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnPhoneLotSearch.Name = "btnPhoneLotSearch";
            this.btnPhoneLotSearch.Size = new System.Drawing.Size(92, 86);
            this.btnPhoneLotSearch.TabIndex = 4;
            this.btnPhoneLotSearch.TabStop = false;
            this.btnPhoneLotSearch.Text = "号码归属地";
            this.btnPhoneLotSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPhoneLotSearch.UseVisualStyleBackColor = false;
            this.btnPhoneLotSearch.Click += new System.EventHandler(this.btnPhoneLotSearch_Click);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button1.Image = global::belmeTec.Properties.Resources.latlng;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button1.Location = new System.Drawing.Point(461, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(92, 86);
            this.button1.TabIndex = 3;
            this.button1.TabStop = false;
            this.button1.Text = "地图工具箱";
            this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnRenxiang
            // 
            this.btnRenxiang.AutoSize = true;
            this.btnRenxiang.BackColor = System.Drawing.SystemColors.Control;
            this.btnRenxiang.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRenxiang.Image = global::belmeTec.Properties.Resources.renxiang_bidui2;
            this.btnRenxiang.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRenxiang.Location = new System.Drawing.Point(903, 0);
            this.btnRenxiang.Margin = new System.Windows.Forms.Padding(4);
            this.btnRenxiang.Name = "btnRenxiang";
            this.btnRenxiang.Size = new System.Drawing.Size(92, 86);
            this.btnRenxiang.TabIndex = 7;
            this.btnRenxiang.TabStop = false;
            this.btnRenxiang.Text = "人像比对";
            this.btnRenxiang.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRenxiang.UseVisualStyleBackColor = false;
            this.btnRenxiang.Click += new System.EventHandler(this.btnRenxiang_Click);
            // 
            // btnMainFrmHelp
            // 
            this.btnMainFrmHelp.AutoSize = true;
            this.btnMainFrmHelp.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainFrmHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMainFrmHelp.Image = global::belmeTec.Properties.Resources.help;
            this.btnMainFrmHelp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMainFrmHelp.Location = new System.Drawing.Point(1350, 0);
            this.btnMainFrmHelp.Margin = new System.Windows.Forms.Padding(4);
            this.btnMainFrmHelp.Name = "btnMainFrmHelp";
            this.btnMainFrmHelp.Size = new System.Drawing.Size(92, 86);
            this.btnMainFrmHelp.TabIndex = 10;
            this.btnMainFrmHelp.TabStop = false;
            this.btnMainFrmHelp.Text = "帮助";
            this.btnMainFrmHelp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMainFrmHelp.UseVisualStyleBackColor = false;
            this.btnMainFrmHelp.Click += new System.EventHandler(this.btnMainFrmHelp_Click);
            // 
            // btnChangeIMEI
            // 
            this.btnChangeIMEI.AutoSize = true;
            this.btnChangeIMEI.BackColor = System.Drawing.SystemColors.Control;
            this.btnChangeIMEI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnChangeIMEI.Image = global::belmeTec.Properties.Resources.changenew;
            this.btnChangeIMEI.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnChangeIMEI.Location = new System.Drawing.Point(1261, 0);
            this.btnChangeIMEI.Margin = new System.Windows.Forms.Padding(4);
            this.btnChangeIMEI.Name = "btnChangeIMEI";
            this.btnChangeIMEI.Size = new System.Drawing.Size(92, 86);
            this.btnChangeIMEI.TabIndex = 9;
            this.btnChangeIMEI.TabStop = false;
            this.btnChangeIMEI.Text = "IMEI变更";
            this.btnChangeIMEI.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnChangeIMEI.UseVisualStyleBackColor = false;
            this.btnChangeIMEI.Click += new System.EventHandler(this.btnChangeIMEI_Click);
            // 
            // groupBoxAndroid
            // 
            this.groupBoxAndroid.Controls.Add(this.pictureBox2);
            this.groupBoxAndroid.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxAndroid.Location = new System.Drawing.Point(1684, 0);
            this.groupBoxAndroid.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxAndroid.Name = "groupBoxAndroid";
            this.groupBoxAndroid.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxAndroid.Size = new System.Drawing.Size(120, 86);
            this.groupBoxAndroid.TabIndex = 57;
            this.groupBoxAndroid.TabStop = false;
            this.groupBoxAndroid.Text = "安卓版APP";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = global::belmeTec.Properties.Resources.app;
            this.pictureBox2.Location = new System.Drawing.Point(4, 18);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(112, 64);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pictureBoxWeixin);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox3.Location = new System.Drawing.Point(1804, 0);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(120, 86);
            this.groupBox3.TabIndex = 56;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "微信公众号";
            // 
            // pictureBoxWeixin
            // 
            this.pictureBoxWeixin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxWeixin.Image = global::belmeTec.Properties.Resources.weixinscr;
            this.pictureBoxWeixin.Location = new System.Drawing.Point(4, 18);
            this.pictureBoxWeixin.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxWeixin.Name = "pictureBoxWeixin";
            this.pictureBoxWeixin.Size = new System.Drawing.Size(112, 64);
            this.pictureBoxWeixin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxWeixin.TabIndex = 0;
            this.pictureBoxWeixin.TabStop = false;
            this.pictureBoxWeixin.Click += new System.EventHandler(this.pictureBoxWeixin_Click);
            // 
            // btnMainFrmLogin
            // 
            this.btnMainFrmLogin.AutoSize = true;
            this.btnMainFrmLogin.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainFrmLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMainFrmLogin.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMainFrmLogin.Image = global::belmeTec.Properties.Resources.login;
            this.btnMainFrmLogin.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMainFrmLogin.Location = new System.Drawing.Point(120, 0);
            this.btnMainFrmLogin.Margin = new System.Windows.Forms.Padding(4);
            this.btnMainFrmLogin.Name = "btnMainFrmLogin";
            this.btnMainFrmLogin.Size = new System.Drawing.Size(83, 86);
            this.btnMainFrmLogin.TabIndex = 0;
            this.btnMainFrmLogin.TabStop = false;
            this.btnMainFrmLogin.Text = "登录";
            this.btnMainFrmLogin.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMainFrmLogin.UseVisualStyleBackColor = false;
            this.btnMainFrmLogin.Click += new System.EventHandler(this.btnMainFrmLogin_Click_1);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxLogo.Image = global::belmeTec.Properties.Resources.slogin;
            this.pictureBoxLogo.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLogo.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(120, 86);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 53;
            this.pictureBoxLogo.TabStop = false;
            // 
            // btnMainFrmExit
            // 
            this.btnMainFrmExit.AutoSize = true;
            this.btnMainFrmExit.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainFrmExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMainFrmExit.Image = global::belmeTec.Properties.Resources.exit;
            this.btnMainFrmExit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMainFrmExit.Location = new System.Drawing.Point(1440, 0);
            this.btnMainFrmExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnMainFrmExit.Name = "btnMainFrmExit";
            this.btnMainFrmExit.Size = new System.Drawing.Size(92, 86);
            this.btnMainFrmExit.TabIndex = 11;
            this.btnMainFrmExit.TabStop = false;
            this.btnMainFrmExit.Text = "注销";
            this.btnMainFrmExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMainFrmExit.UseVisualStyleBackColor = false;
            this.btnMainFrmExit.Click += new System.EventHandler(this.btnMainFrmExit_Click);
            // 
            // splitContainer2_Left_Right
            // 
            this.splitContainer2_Left_Right.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2_Left_Right.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2_Left_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2_Left_Right.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2_Left_Right.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2_Left_Right.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer2_Left_Right.Name = "splitContainer2_Left_Right";
            // 
            // splitContainer2_Left_Right.Panel1
            // 
            this.splitContainer2_Left_Right.Panel1.AutoScroll = true;
            this.splitContainer2_Left_Right.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2_Left_Right.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer2_Left_Right.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer2_Left_Right.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer2_Left_Right.Panel1.Controls.Add(this.groupBoxIMEI);
            this.splitContainer2_Left_Right.Panel1.Controls.Add(this.groupBoxCDMA);
            this.splitContainer2_Left_Right.Panel1.Controls.Add(this.groupBoxYIdongLiantong);
            this.splitContainer2_Left_Right.Panel1.Controls.Add(this.groupBoxLatLng);
            this.splitContainer2_Left_Right.Panel1.Controls.Add(this.groupBoxResult);
            // 
            // splitContainer2_Left_Right.Panel2
            // 
            this.splitContainer2_Left_Right.Panel2.Controls.Add(this.webBrowserMap);
            this.splitContainer2_Left_Right.Size = new System.Drawing.Size(1924, 945);
            this.splitContainer2_Left_Right.SplitterDistance = 250;
            this.splitContainer2_Left_Right.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.pictureBoxbuttonBank);
            this.groupBox4.Controls.Add(this.buttonBank);
            this.groupBox4.Controls.Add(this.textBoxBankCardNumber);
            this.groupBox4.Location = new System.Drawing.Point(21, 925);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Size = new System.Drawing.Size(284, 86);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "银行卡号查询";
            // 
            // pictureBoxbuttonBank
            // 
            this.pictureBoxbuttonBank.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxbuttonBank.Image = global::belmeTec.Properties.Resources.search16_3;
            this.pictureBoxbuttonBank.Location = new System.Drawing.Point(152, 41);
            this.pictureBoxbuttonBank.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxbuttonBank.Name = "pictureBoxbuttonBank";
            this.pictureBoxbuttonBank.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxbuttonBank.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxbuttonBank.TabIndex = 15;
            this.pictureBoxbuttonBank.TabStop = false;
            this.pictureBoxbuttonBank.Visible = false;
            this.pictureBoxbuttonBank.Click += new System.EventHandler(this.pictureBoxbuttonBank_Click);
            // 
            // buttonBank
            // 
            this.buttonBank.AutoSize = true;
            this.buttonBank.BackColor = System.Drawing.Color.Transparent;
            this.buttonBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonBank.ForeColor = System.Drawing.Color.Transparent;
            this.buttonBank.Image = global::belmeTec.Properties.Resources.search16_3;
            this.buttonBank.Location = new System.Drawing.Point(193, 32);
            this.buttonBank.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonBank.Name = "buttonBank";
            this.buttonBank.Size = new System.Drawing.Size(55, 28);
            this.buttonBank.TabIndex = 14;
            this.buttonBank.UseVisualStyleBackColor = false;
            this.buttonBank.Click += new System.EventHandler(this.buttonBank_Click);
            // 
            // textBoxBankCardNumber
            // 
            this.textBoxBankCardNumber.Location = new System.Drawing.Point(25, 35);
            this.textBoxBankCardNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxBankCardNumber.MaxLength = 19;
            this.textBoxBankCardNumber.Name = "textBoxBankCardNumber";
            this.textBoxBankCardNumber.Size = new System.Drawing.Size(151, 21);
            this.textBoxBankCardNumber.TabIndex = 13;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtMac);
            this.groupBox2.Controls.Add(this.btnMacSearch);
            this.groupBox2.Location = new System.Drawing.Point(19, 832);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(284, 86);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "WIFI MAC位置查询";
            // 
            // txtMac
            // 
            this.txtMac.Location = new System.Drawing.Point(27, 38);
            this.txtMac.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMac.Mask = "CC:CC:CC:CC:CC:CC";
            this.txtMac.Name = "txtMac";
            this.txtMac.Size = new System.Drawing.Size(151, 21);
            this.txtMac.TabIndex = 15;
            // 
            // btnMacSearch
            // 
            this.btnMacSearch.Image = global::belmeTec.Properties.Resources.search16_3;
            this.btnMacSearch.Location = new System.Drawing.Point(195, 36);
            this.btnMacSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnMacSearch.Name = "btnMacSearch";
            this.btnMacSearch.Size = new System.Drawing.Size(55, 29);
            this.btnMacSearch.TabIndex = 14;
            this.btnMacSearch.UseVisualStyleBackColor = true;
            this.btnMacSearch.Click += new System.EventHandler(this.btnMacSearch_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtIP);
            this.groupBox1.Controls.Add(this.btnIP);
            this.groupBox1.Location = new System.Drawing.Point(19, 651);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(284, 74);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "IP位置查询";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(23, 30);
            this.txtIP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(153, 21);
            this.txtIP.TabIndex = 0;
            // 
            // btnIP
            // 
            this.btnIP.Image = global::belmeTec.Properties.Resources.search16_3;
            this.btnIP.Location = new System.Drawing.Point(195, 30);
            this.btnIP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnIP.Name = "btnIP";
            this.btnIP.Size = new System.Drawing.Size(55, 29);
            this.btnIP.TabIndex = 1;
            this.btnIP.UseVisualStyleBackColor = true;
            this.btnIP.Click += new System.EventHandler(this.btnIP_Click);
            // 
            // groupBoxIMEI
            // 
            this.groupBoxIMEI.Controls.Add(this.buttonIMEIsearch);
            this.groupBoxIMEI.Controls.Add(this.txtIMEI);
            this.groupBoxIMEI.Location = new System.Drawing.Point(19, 739);
            this.groupBoxIMEI.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxIMEI.Name = "groupBoxIMEI";
            this.groupBoxIMEI.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxIMEI.Size = new System.Drawing.Size(284, 86);
            this.groupBoxIMEI.TabIndex = 3;
            this.groupBoxIMEI.TabStop = false;
            this.groupBoxIMEI.Text = "IMEI手机型号查询";
            // 
            // buttonIMEIsearch
            // 
            this.buttonIMEIsearch.Image = global::belmeTec.Properties.Resources.search16_3;
            this.buttonIMEIsearch.Location = new System.Drawing.Point(195, 35);
            this.buttonIMEIsearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonIMEIsearch.Name = "buttonIMEIsearch";
            this.buttonIMEIsearch.Size = new System.Drawing.Size(55, 29);
            this.buttonIMEIsearch.TabIndex = 14;
            this.buttonIMEIsearch.UseVisualStyleBackColor = true;
            this.buttonIMEIsearch.Click += new System.EventHandler(this.buttonIMEIsearch_Click);
            // 
            // txtIMEI
            // 
            this.txtIMEI.Location = new System.Drawing.Point(25, 35);
            this.txtIMEI.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIMEI.Name = "txtIMEI";
            this.txtIMEI.Size = new System.Drawing.Size(152, 21);
            this.txtIMEI.TabIndex = 13;
            // 
            // groupBoxCDMA
            // 
            this.groupBoxCDMA.Controls.Add(this.linkSidNid);
            this.groupBoxCDMA.Controls.Add(this.txtBid);
            this.groupBoxCDMA.Controls.Add(this.lblBid);
            this.groupBoxCDMA.Controls.Add(this.btnCdma);
            this.groupBoxCDMA.Controls.Add(this.txtNid);
            this.groupBoxCDMA.Controls.Add(this.lblNid);
            this.groupBoxCDMA.Controls.Add(this.lblSid);
            this.groupBoxCDMA.Controls.Add(this.txtSid);
            this.groupBoxCDMA.Location = new System.Drawing.Point(19, 315);
            this.groupBoxCDMA.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxCDMA.Name = "groupBoxCDMA";
            this.groupBoxCDMA.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxCDMA.Size = new System.Drawing.Size(284, 175);
            this.groupBoxCDMA.TabIndex = 1;
            this.groupBoxCDMA.TabStop = false;
            this.groupBoxCDMA.Text = "CDMA查询基站";
            // 
            // linkSidNid
            // 
            this.linkSidNid.AutoSize = true;
            this.linkSidNid.Location = new System.Drawing.Point(7, 141);
            this.linkSidNid.Name = "linkSidNid";
            this.linkSidNid.Size = new System.Drawing.Size(95, 12);
            this.linkSidNid.TabIndex = 7;
            this.linkSidNid.TabStop = true;
            this.linkSidNid.Text = "全国SID/NID码表";
            this.linkSidNid.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSidNid_LinkClicked);
            // 
            // txtBid
            // 
            this.txtBid.Location = new System.Drawing.Point(75, 102);
            this.txtBid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBid.Name = "txtBid";
            this.txtBid.Size = new System.Drawing.Size(171, 21);
            this.txtBid.TabIndex = 2;
            // 
            // lblBid
            // 
            this.lblBid.AutoSize = true;
            this.lblBid.Location = new System.Drawing.Point(21, 105);
            this.lblBid.Name = "lblBid";
            this.lblBid.Size = new System.Drawing.Size(23, 12);
            this.lblBid.TabIndex = 6;
            this.lblBid.Text = "BID";
            // 
            // btnCdma
            // 
            this.btnCdma.Image = global::belmeTec.Properties.Resources.search16_3;
            this.btnCdma.Location = new System.Drawing.Point(149, 136);
            this.btnCdma.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCdma.Name = "btnCdma";
            this.btnCdma.Size = new System.Drawing.Size(100, 29);
            this.btnCdma.TabIndex = 3;
            this.btnCdma.Text = " 查询";
            this.btnCdma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCdma.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCdma.UseVisualStyleBackColor = true;
            this.btnCdma.Click += new System.EventHandler(this.btnCdma_Click);
            // 
            // txtNid
            // 
            this.txtNid.Location = new System.Drawing.Point(75, 71);
            this.txtNid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNid.Name = "txtNid";
            this.txtNid.Size = new System.Drawing.Size(171, 21);
            this.txtNid.TabIndex = 1;
            // 
            // lblNid
            // 
            this.lblNid.AutoSize = true;
            this.lblNid.Location = new System.Drawing.Point(21, 74);
            this.lblNid.Name = "lblNid";
            this.lblNid.Size = new System.Drawing.Size(23, 12);
            this.lblNid.TabIndex = 2;
            this.lblNid.Text = "NID";
            // 
            // lblSid
            // 
            this.lblSid.AutoSize = true;
            this.lblSid.Location = new System.Drawing.Point(21, 38);
            this.lblSid.Name = "lblSid";
            this.lblSid.Size = new System.Drawing.Size(23, 12);
            this.lblSid.TabIndex = 1;
            this.lblSid.Text = "SID";
            // 
            // txtSid
            // 
            this.txtSid.Location = new System.Drawing.Point(75, 34);
            this.txtSid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSid.Name = "txtSid";
            this.txtSid.Size = new System.Drawing.Size(171, 21);
            this.txtSid.TabIndex = 0;
            // 
            // groupBoxYIdongLiantong
            // 
            this.groupBoxYIdongLiantong.Controls.Add(this.chkBoxYidongLianTongHex16);
            this.groupBoxYIdongLiantong.Controls.Add(this.btnYidongLianTong);
            this.groupBoxYIdongLiantong.Controls.Add(this.txtCid);
            this.groupBoxYIdongLiantong.Controls.Add(this.label1);
            this.groupBoxYIdongLiantong.Controls.Add(this.lblLac);
            this.groupBoxYIdongLiantong.Controls.Add(this.txtLac);
            this.groupBoxYIdongLiantong.Location = new System.Drawing.Point(19, 162);
            this.groupBoxYIdongLiantong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxYIdongLiantong.Name = "groupBoxYIdongLiantong";
            this.groupBoxYIdongLiantong.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxYIdongLiantong.Size = new System.Drawing.Size(284, 148);
            this.groupBoxYIdongLiantong.TabIndex = 0;
            this.groupBoxYIdongLiantong.TabStop = false;
            this.groupBoxYIdongLiantong.Text = "2G/3G/4G/5G基站查询";
            // 
            // chkBoxYidongLianTongHex16
            // 
            this.chkBoxYidongLianTongHex16.AutoSize = true;
            this.chkBoxYidongLianTongHex16.Location = new System.Drawing.Point(23, 111);
            this.chkBoxYidongLianTongHex16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkBoxYidongLianTongHex16.Name = "chkBoxYidongLianTongHex16";
            this.chkBoxYidongLianTongHex16.Size = new System.Drawing.Size(60, 16);
            this.chkBoxYidongLianTongHex16.TabIndex = 2;
            this.chkBoxYidongLianTongHex16.Text = "16进制";
            this.chkBoxYidongLianTongHex16.UseVisualStyleBackColor = true;
            // 
            // btnYidongLianTong
            // 
            this.btnYidongLianTong.Image = global::belmeTec.Properties.Resources.search16_3;
            this.btnYidongLianTong.Location = new System.Drawing.Point(148, 106);
            this.btnYidongLianTong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnYidongLianTong.Name = "btnYidongLianTong";
            this.btnYidongLianTong.Size = new System.Drawing.Size(100, 29);
            this.btnYidongLianTong.TabIndex = 2;
            this.btnYidongLianTong.Text = " 查询";
            this.btnYidongLianTong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnYidongLianTong.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnYidongLianTong.UseVisualStyleBackColor = true;
            this.btnYidongLianTong.Click += new System.EventHandler(this.btnYidongLianTong_Click);
            // 
            // txtCid
            // 
            this.txtCid.Location = new System.Drawing.Point(75, 71);
            this.txtCid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCid.Name = "txtCid";
            this.txtCid.Size = new System.Drawing.Size(171, 21);
            this.txtCid.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "CID";
            // 
            // lblLac
            // 
            this.lblLac.AutoSize = true;
            this.lblLac.Location = new System.Drawing.Point(21, 38);
            this.lblLac.Name = "lblLac";
            this.lblLac.Size = new System.Drawing.Size(23, 12);
            this.lblLac.TabIndex = 1;
            this.lblLac.Text = "LAC";
            // 
            // txtLac
            // 
            this.txtLac.Location = new System.Drawing.Point(75, 34);
            this.txtLac.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLac.Name = "txtLac";
            this.txtLac.Size = new System.Drawing.Size(171, 21);
            this.txtLac.TabIndex = 0;
            // 
            // groupBoxLatLng
            // 
            this.groupBoxLatLng.Controls.Add(this.selectedGpsType);
            this.groupBoxLatLng.Controls.Add(this.btnLatLng);
            this.groupBoxLatLng.Controls.Add(this.txtLng);
            this.groupBoxLatLng.Controls.Add(this.lblLng);
            this.groupBoxLatLng.Controls.Add(this.lblLat);
            this.groupBoxLatLng.Controls.Add(this.txtLat);
            this.groupBoxLatLng.Location = new System.Drawing.Point(20, 492);
            this.groupBoxLatLng.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxLatLng.Name = "groupBoxLatLng";
            this.groupBoxLatLng.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxLatLng.Size = new System.Drawing.Size(284, 150);
            this.groupBoxLatLng.TabIndex = 2;
            this.groupBoxLatLng.TabStop = false;
            this.groupBoxLatLng.Text = "经纬度坐标查询";
            // 
            // selectedGpsType
            // 
            this.selectedGpsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selectedGpsType.FormattingEnabled = true;
            this.selectedGpsType.Items.AddRange(new object[] {
            "百度BD09",
            "硬件WGS84",
            "GCJ02"});
            this.selectedGpsType.Location = new System.Drawing.Point(24, 110);
            this.selectedGpsType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.selectedGpsType.Name = "selectedGpsType";
            this.selectedGpsType.Size = new System.Drawing.Size(152, 20);
            this.selectedGpsType.TabIndex = 11;
            // 
            // btnLatLng
            // 
            this.btnLatLng.Image = global::belmeTec.Properties.Resources.search16_3;
            this.btnLatLng.Location = new System.Drawing.Point(195, 108);
            this.btnLatLng.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLatLng.Name = "btnLatLng";
            this.btnLatLng.Size = new System.Drawing.Size(55, 29);
            this.btnLatLng.TabIndex = 2;
            this.btnLatLng.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLatLng.UseVisualStyleBackColor = true;
            this.btnLatLng.Click += new System.EventHandler(this.btnLatLng_Click);
            // 
            // txtLng
            // 
            this.txtLng.Location = new System.Drawing.Point(75, 71);
            this.txtLng.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLng.Name = "txtLng";
            this.txtLng.Size = new System.Drawing.Size(171, 21);
            this.txtLng.TabIndex = 1;
            // 
            // lblLng
            // 
            this.lblLng.AutoSize = true;
            this.lblLng.Location = new System.Drawing.Point(21, 74);
            this.lblLng.Name = "lblLng";
            this.lblLng.Size = new System.Drawing.Size(29, 12);
            this.lblLng.TabIndex = 2;
            this.lblLng.Text = "经度";
            // 
            // lblLat
            // 
            this.lblLat.AutoSize = true;
            this.lblLat.Location = new System.Drawing.Point(21, 38);
            this.lblLat.Name = "lblLat";
            this.lblLat.Size = new System.Drawing.Size(29, 12);
            this.lblLat.TabIndex = 1;
            this.lblLat.Text = "纬度";
            // 
            // txtLat
            // 
            this.txtLat.Location = new System.Drawing.Point(75, 34);
            this.txtLat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLat.Name = "txtLat";
            this.txtLat.Size = new System.Drawing.Size(171, 21);
            this.txtLat.TabIndex = 0;
            // 
            // groupBoxResult
            // 
            this.groupBoxResult.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxResult.Controls.Add(this.textBoxSeachResult);
            this.groupBoxResult.Location = new System.Drawing.Point(19, 2);
            this.groupBoxResult.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxResult.Name = "groupBoxResult";
            this.groupBoxResult.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxResult.Size = new System.Drawing.Size(291, 156);
            this.groupBoxResult.TabIndex = 1;
            this.groupBoxResult.TabStop = false;
            this.groupBoxResult.Text = "查询结果";
            // 
            // textBoxSeachResult
            // 
            this.textBoxSeachResult.Location = new System.Drawing.Point(9, 24);
            this.textBoxSeachResult.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxSeachResult.Multiline = true;
            this.textBoxSeachResult.Name = "textBoxSeachResult";
            this.textBoxSeachResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxSeachResult.Size = new System.Drawing.Size(271, 122);
            this.textBoxSeachResult.TabIndex = 12;
            // 
            // webBrowserMap
            // 
            this.webBrowserMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserMap.Location = new System.Drawing.Point(0, 0);
            this.webBrowserMap.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.webBrowserMap.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserMap.Name = "webBrowserMap";
            this.webBrowserMap.ScriptErrorsSuppressed = true;
            this.webBrowserMap.Size = new System.Drawing.Size(1668, 943);
            this.webBrowserMap.TabIndex = 0;
            // 
            // frmMainIxvonia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1924, 1061);
            this.Controls.Add(this.splitContainer1_TopBottom);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmMainIxvonia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "normerel - 布谷鸟 VIP内部版本";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMainIxvonia_FormClosed);
            this.Load += new System.EventHandler(this.frmMainIxvonia_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1_TopBottom.Panel1.ResumeLayout(false);
            this.splitContainer1_TopBottom.Panel1.PerformLayout();
            this.splitContainer1_TopBottom.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1_TopBottom)).EndInit();
            this.splitContainer1_TopBottom.ResumeLayout(false);
            this.groupBoxAndroid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWeixin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.splitContainer2_Left_Right.Panel1.ResumeLayout(false);
            this.splitContainer2_Left_Right.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2_Left_Right)).EndInit();
            this.splitContainer2_Left_Right.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxbuttonBank)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxIMEI.ResumeLayout(false);
            this.groupBoxIMEI.PerformLayout();
            this.groupBoxCDMA.ResumeLayout(false);
            this.groupBoxCDMA.PerformLayout();
            this.groupBoxYIdongLiantong.ResumeLayout(false);
            this.groupBoxYIdongLiantong.PerformLayout();
            this.groupBoxLatLng.ResumeLayout(false);
            this.groupBoxLatLng.PerformLayout();
            this.groupBoxResult.ResumeLayout(false);
            this.groupBoxResult.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1_TopBottom;
        private System.Windows.Forms.SplitContainer splitContainer2_Left_Right;
        private System.Windows.Forms.GroupBox groupBoxYIdongLiantong;
        private System.Windows.Forms.CheckBox chkBoxYidongLianTongHex16;
        private System.Windows.Forms.Button btnYidongLianTong;
        private System.Windows.Forms.TextBox txtCid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblLac;
        private System.Windows.Forms.TextBox txtLac;
        private System.Windows.Forms.GroupBox groupBoxCDMA;
        private System.Windows.Forms.LinkLabel linkSidNid;
        private System.Windows.Forms.TextBox txtBid;
        private System.Windows.Forms.Label lblBid;
        private System.Windows.Forms.Button btnCdma;
        private System.Windows.Forms.TextBox txtNid;
        private System.Windows.Forms.Label lblNid;
        private System.Windows.Forms.Label lblSid;
        private System.Windows.Forms.TextBox txtSid;
        private System.Windows.Forms.GroupBox groupBoxLatLng;
        private System.Windows.Forms.Button btnLatLng;
        private System.Windows.Forms.TextBox txtLng;
        private System.Windows.Forms.Label lblLng;
        private System.Windows.Forms.Label lblLat;
        private System.Windows.Forms.TextBox txtLat;
        private System.Windows.Forms.GroupBox groupBoxResult;
        private System.Windows.Forms.TextBox textBoxSeachResult;
        private System.Windows.Forms.ComboBox selectedGpsType;
        private System.Windows.Forms.Button btnMainFrmHelp;
        private System.Windows.Forms.Button btnMainFrmExit;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusVersion;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.GroupBox groupBoxIMEI;
        private System.Windows.Forms.Button buttonIMEIsearch;
        private System.Windows.Forms.TextBox txtIMEI;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnIP;
        private System.Windows.Forms.WebBrowser webBrowserMap;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnMacSearch;
        private System.Windows.Forms.MaskedTextBox txtMac;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.GroupBox groupBoxAndroid;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox pictureBoxWeixin;
        private System.Windows.Forms.Button btnChangeIMEI;
        private System.Windows.Forms.Button btnRenxiang;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnPhoneLotSearch;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button buttonBank;
        private System.Windows.Forms.TextBox textBoxBankCardNumber;
        private System.Windows.Forms.Button btnCardNumberLotSearch;
        private System.Windows.Forms.Button btnFaceRepair;
        private System.Windows.Forms.Button btnIPLotSearch;
        private System.Windows.Forms.Button btnGpsConvert;
        private System.Windows.Forms.Button btnChatGPT;
        private System.Windows.Forms.PictureBox pictureBoxbuttonBank;
        private System.Windows.Forms.Button btnMainFrmLogin;
        private System.Windows.Forms.Button btnMainFrmConfig;
        private System.Windows.Forms.Button btnZeus;
        private System.Windows.Forms.Button btnNaviBtcAnalysis;
        private System.Windows.Forms.Button btnCellLotToLatLng;
    }
}
