namespace belmeTec
{
    partial class frmGPSConvertNaviPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGPSConvertNaviPage));
            this.buttonAddress2Gps = new System.Windows.Forms.Button();
            this.buttonGpsConvert = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonGeohashConvert = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxGpsConvert = new System.Windows.Forms.PictureBox();
            this.pictureBoxAddress2Gps = new System.Windows.Forms.PictureBox();
            this.buttonLatLng2Address = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBoxLatLng2Address = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGpsConvert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAddress2Gps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLatLng2Address)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAddress2Gps
            // 
            this.buttonAddress2Gps.Location = new System.Drawing.Point(72, 284);
            this.buttonAddress2Gps.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAddress2Gps.Name = "buttonAddress2Gps";
            this.buttonAddress2Gps.Size = new System.Drawing.Size(116, 40);
            this.buttonAddress2Gps.TabIndex = 1;
            this.buttonAddress2Gps.Text = "地址转经纬度";
            this.buttonAddress2Gps.UseVisualStyleBackColor = true;
            this.buttonAddress2Gps.Click += new System.EventHandler(this.buttonAddress2Gps_Click);
            // 
            // buttonGpsConvert
            // 
            this.buttonGpsConvert.Location = new System.Drawing.Point(328, 284);
            this.buttonGpsConvert.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGpsConvert.Name = "buttonGpsConvert";
            this.buttonGpsConvert.Size = new System.Drawing.Size(116, 40);
            this.buttonGpsConvert.TabIndex = 3;
            this.buttonGpsConvert.Text = "坐标系转换";
            this.buttonGpsConvert.UseVisualStyleBackColor = true;
            this.buttonGpsConvert.Click += new System.EventHandler(this.buttonGpsConvert_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(58, 338);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "中文地址转为经纬度";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(322, 338);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "WGS84/GCJ02/BD09";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(587, 338);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 15);
            this.label3.TabIndex = 8;
            this.label3.Text = "支持所有坐标系";
            // 
            // buttonGeohashConvert
            // 
            this.buttonGeohashConvert.Location = new System.Drawing.Point(574, 284);
            this.buttonGeohashConvert.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGeohashConvert.Name = "buttonGeohashConvert";
            this.buttonGeohashConvert.Size = new System.Drawing.Size(144, 40);
            this.buttonGeohashConvert.TabIndex = 7;
            this.buttonGeohashConvert.Text = "Geohash转经纬度";
            this.buttonGeohashConvert.UseVisualStyleBackColor = true;
            this.buttonGeohashConvert.Click += new System.EventHandler(this.buttonGeohashConvert_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::belmeTec.Properties.Resources.geohash2;
            this.pictureBox1.Location = new System.Drawing.Point(536, 53);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(220, 208);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBoxGpsConvert
            // 
            this.pictureBoxGpsConvert.Image = global::belmeTec.Properties.Resources.gps;
            this.pictureBoxGpsConvert.Location = new System.Drawing.Point(282, 53);
            this.pictureBoxGpsConvert.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxGpsConvert.Name = "pictureBoxGpsConvert";
            this.pictureBoxGpsConvert.Size = new System.Drawing.Size(220, 208);
            this.pictureBoxGpsConvert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxGpsConvert.TabIndex = 2;
            this.pictureBoxGpsConvert.TabStop = false;
            this.pictureBoxGpsConvert.Click += new System.EventHandler(this.pictureBoxGpsConvert_Click);
            // 
            // pictureBoxAddress2Gps
            // 
            this.pictureBoxAddress2Gps.Image = global::belmeTec.Properties.Resources.address;
            this.pictureBoxAddress2Gps.Location = new System.Drawing.Point(28, 53);
            this.pictureBoxAddress2Gps.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxAddress2Gps.Name = "pictureBoxAddress2Gps";
            this.pictureBoxAddress2Gps.Size = new System.Drawing.Size(220, 208);
            this.pictureBoxAddress2Gps.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAddress2Gps.TabIndex = 0;
            this.pictureBoxAddress2Gps.TabStop = false;
            this.pictureBoxAddress2Gps.Click += new System.EventHandler(this.pictureBoxAddress2Gps_Click);
            // 
            // buttonLatLng2Address
            // 
            this.buttonLatLng2Address.Location = new System.Drawing.Point(822, 284);
            this.buttonLatLng2Address.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLatLng2Address.Name = "buttonLatLng2Address";
            this.buttonLatLng2Address.Size = new System.Drawing.Size(144, 40);
            this.buttonLatLng2Address.TabIndex = 10;
            this.buttonLatLng2Address.Text = "经纬度转地址";
            this.buttonLatLng2Address.UseVisualStyleBackColor = true;
            this.buttonLatLng2Address.Click += new System.EventHandler(this.buttonLatLng2Address_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(800, 338);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(182, 15);
            this.label4.TabIndex = 11;
            this.label4.Text = "WGS84经纬度转为中文地址";
            // 
            // pictureBoxLatLng2Address
            // 
            this.pictureBoxLatLng2Address.Image = global::belmeTec.Properties.Resources.lat_lng_map;
            this.pictureBoxLatLng2Address.Location = new System.Drawing.Point(790, 53);
            this.pictureBoxLatLng2Address.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxLatLng2Address.Name = "pictureBoxLatLng2Address";
            this.pictureBoxLatLng2Address.Size = new System.Drawing.Size(220, 208);
            this.pictureBoxLatLng2Address.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLatLng2Address.TabIndex = 9;
            this.pictureBoxLatLng2Address.TabStop = false;
            this.pictureBoxLatLng2Address.Click += new System.EventHandler(this.pictureBoxLatLng2Address_Click);
            // 
            // frmGPSConvertNaviPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 398);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonLatLng2Address);
            this.Controls.Add(this.pictureBoxLatLng2Address);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonGeohashConvert);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonGpsConvert);
            this.Controls.Add(this.pictureBoxGpsConvert);
            this.Controls.Add(this.buttonAddress2Gps);
            this.Controls.Add(this.pictureBoxAddress2Gps);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmGPSConvertNaviPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "布谷鸟 - 坐标转换";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGpsConvert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAddress2Gps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLatLng2Address)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBoxAddress2Gps;
        private System.Windows.Forms.Button buttonAddress2Gps;
        private System.Windows.Forms.PictureBox pictureBoxGpsConvert;
        private System.Windows.Forms.Button buttonGpsConvert;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonGeohashConvert;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBoxLatLng2Address;
        private System.Windows.Forms.Button buttonLatLng2Address;
        private System.Windows.Forms.Label label4;
    }
}
