namespace belmeTec
{
    partial class frmLogin
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.checkBoxRemeberMe = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoLogin = new System.Windows.Forms.CheckBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.linkLabelResetPassword = new System.Windows.Forms.LinkLabel();
            this.linkLabelReg = new System.Windows.Forms.LinkLabel();
            this.txtImei = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.labelVesion = new System.Windows.Forms.Label();
            this.pictureBoxSplit = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxRemeberMe
            // 
            this.checkBoxRemeberMe.AutoSize = true;
            this.checkBoxRemeberMe.Checked = true;
            this.checkBoxRemeberMe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRemeberMe.Location = new System.Drawing.Point(10, 93);
            this.checkBoxRemeberMe.Name = "checkBoxRemeberMe";
            this.checkBoxRemeberMe.Size = new System.Drawing.Size(72, 16);
            this.checkBoxRemeberMe.TabIndex = 1;
            this.checkBoxRemeberMe.Text = "记住账号";
            this.checkBoxRemeberMe.UseVisualStyleBackColor = true;
            this.checkBoxRemeberMe.Visible = false;
            // 
            // checkBoxAutoLogin
            // 
            this.checkBoxAutoLogin.AutoSize = true;
            this.checkBoxAutoLogin.Checked = true;
            this.checkBoxAutoLogin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoLogin.Location = new System.Drawing.Point(10, 71);
            this.checkBoxAutoLogin.Name = "checkBoxAutoLogin";
            this.checkBoxAutoLogin.Size = new System.Drawing.Size(72, 16);
            this.checkBoxAutoLogin.TabIndex = 2;
            this.checkBoxAutoLogin.Text = "自动登录";
            this.checkBoxAutoLogin.UseVisualStyleBackColor = true;
            this.checkBoxAutoLogin.Visible = false;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin.Font = new System.Drawing.Font("宋体", 9F);
            this.btnLogin.Location = new System.Drawing.Point(36, 223);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(169, 32);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登录";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // linkLabelResetPassword
            // 
            this.linkLabelResetPassword.AutoSize = true;
            this.linkLabelResetPassword.Location = new System.Drawing.Point(137, 290);
            this.linkLabelResetPassword.Name = "linkLabelResetPassword";
            this.linkLabelResetPassword.Size = new System.Drawing.Size(53, 12);
            this.linkLabelResetPassword.TabIndex = 4;
            this.linkLabelResetPassword.TabStop = true;
            this.linkLabelResetPassword.Text = "修改密码";
            this.linkLabelResetPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelResetPassword_LinkClicked);
            // 
            // linkLabelReg
            // 
            this.linkLabelReg.AutoSize = true;
            this.linkLabelReg.Location = new System.Drawing.Point(50, 290);
            this.linkLabelReg.Name = "linkLabelReg";
            this.linkLabelReg.Size = new System.Drawing.Size(53, 12);
            this.linkLabelReg.TabIndex = 3;
            this.linkLabelReg.TabStop = true;
            this.linkLabelReg.Text = "注册账号";
            this.linkLabelReg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReg_LinkClicked_1);
            // 
            // txtImei
            // 
            this.txtImei.Font = new System.Drawing.Font("宋体", 9F);
            this.txtImei.Location = new System.Drawing.Point(60, 154);
            this.txtImei.Margin = new System.Windows.Forms.Padding(2);
            this.txtImei.Name = "txtImei";
            this.txtImei.Size = new System.Drawing.Size(145, 21);
            this.txtImei.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("宋体", 9F);
            this.txtPassword.Location = new System.Drawing.Point(60, 186);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(2);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(145, 21);
            this.txtPassword.TabIndex = 1;
            // 
            // labelVesion
            // 
            this.labelVesion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVesion.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelVesion.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelVesion.Location = new System.Drawing.Point(0, 320);
            this.labelVesion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelVesion.Name = "labelVesion";
            this.labelVesion.Size = new System.Drawing.Size(240, 18);
            this.labelVesion.TabIndex = 20;
            this.labelVesion.Text = "4.0";
            this.labelVesion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxSplit
            // 
            this.pictureBoxSplit.Image = global::belmeTec.Properties.Resources.split_small;
            this.pictureBoxSplit.Location = new System.Drawing.Point(111, 286);
            this.pictureBoxSplit.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxSplit.Name = "pictureBoxSplit";
            this.pictureBoxSplit.Size = new System.Drawing.Size(18, 19);
            this.pictureBoxSplit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSplit.TabIndex = 18;
            this.pictureBoxSplit.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::belmeTec.Properties.Resources.pass64;
            this.pictureBox3.Location = new System.Drawing.Point(36, 187);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(18, 19);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 15;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::belmeTec.Properties.Resources.username64;
            this.pictureBox2.Location = new System.Drawing.Point(36, 154);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(18, 19);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 14;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::belmeTec.Properties.Resources.slogin;
            this.pictureBox1.Location = new System.Drawing.Point(71, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(98, 98);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 346);
            this.Controls.Add(this.labelVesion);
            this.Controls.Add(this.pictureBoxSplit);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtImei);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.linkLabelReg);
            this.Controls.Add(this.linkLabelResetPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.checkBoxAutoLogin);
            this.Controls.Add(this.checkBoxRemeberMe);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "normerel - 布谷鸟电脑版";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLogin_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox checkBoxRemeberMe;
        private System.Windows.Forms.CheckBox checkBoxAutoLogin;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.LinkLabel linkLabelResetPassword;
        private System.Windows.Forms.LinkLabel linkLabelReg;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox txtImei;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.PictureBox pictureBoxSplit;
        private System.Windows.Forms.Label labelVesion;
    }
}
