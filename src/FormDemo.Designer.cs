namespace Demo {
    partial class FormDemo {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDemo));
            this.btn_one = new landptf.controls.ButtonM();
            this.btn_two = new landptf.controls.ButtonM();
            this.btn_three = new landptf.controls.ButtonM();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.logoMin = new System.Windows.Forms.PictureBox();
            this.lab_copyright = new System.Windows.Forms.Label();
            this.lab_version = new System.Windows.Forms.Label();
            this.lab_one = new System.Windows.Forms.Label();
            this.lab_two = new System.Windows.Forms.Label();
            this.lab_three = new System.Windows.Forms.Label();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.buttonM1 = new landptf.controls.ButtonM();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoMin)).BeginInit();
            this.panel_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_one
            // 
            this.btn_one.AutoSize = true;
            this.btn_one.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(22)))), ((int)(((byte)(37)))));
            this.btn_one.BackColorLeave = System.Drawing.Color.Transparent;
            this.btn_one.BackColorM = System.Drawing.Color.Transparent;
            this.btn_one.BackColorMove = System.Drawing.Color.Transparent;
            this.btn_one.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_one.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_one.Font = new System.Drawing.Font("微软雅黑", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_one.FontM = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_one.ForeColor = System.Drawing.Color.White;
            this.btn_one.ImageLeave = global::Demo.Properties.Resources.btn_login_main;
            this.btn_one.ImageM = global::Demo.Properties.Resources.btn_login_main;
            this.btn_one.ImageMove = global::Demo.Properties.Resources.登录圆_hover;
            this.btn_one.LabelId = "";
            this.btn_one.Location = new System.Drawing.Point(52, 211);
            this.btn_one.Margin = new System.Windows.Forms.Padding(10, 9, 10, 9);
            this.btn_one.Name = "btn_one";
            this.btn_one.Size = new System.Drawing.Size(130, 130);
            this.btn_one.TabIndex = 1;
            this.btn_one.Tag = "lab_one";
            this.btn_one.TextColor = System.Drawing.Color.White;
            this.btn_one.TextM = "立即登录";
            this.btn_one.ButtonClick += new System.EventHandler(this.btn_one_ButtonClick);
            this.btn_one.MouseLeave += new System.EventHandler(this.btn_one_MouseLeave);
            this.btn_one.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_one_MouseMove);
            // 
            // btn_two
            // 
            this.btn_two.AutoSize = true;
            this.btn_two.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(22)))), ((int)(((byte)(37)))));
            this.btn_two.BackColorLeave = System.Drawing.Color.Transparent;
            this.btn_two.BackColorM = System.Drawing.Color.Transparent;
            this.btn_two.BackColorMove = System.Drawing.Color.Transparent;
            this.btn_two.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_two.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_two.Font = new System.Drawing.Font("微软雅黑", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_two.FontM = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_two.ForeColor = System.Drawing.Color.White;
            this.btn_two.ImageLeave = global::Demo.Properties.Resources.btn_login_main;
            this.btn_two.ImageM = global::Demo.Properties.Resources.btn_login_main;
            this.btn_two.ImageMove = global::Demo.Properties.Resources.登录圆_hover;
            this.btn_two.LabelId = "";
            this.btn_two.Location = new System.Drawing.Point(234, 211);
            this.btn_two.Margin = new System.Windows.Forms.Padding(10, 9, 10, 9);
            this.btn_two.Name = "btn_two";
            this.btn_two.Size = new System.Drawing.Size(130, 130);
            this.btn_two.TabIndex = 2;
            this.btn_two.Tag = "lab_two";
            this.btn_two.TextColor = System.Drawing.Color.White;
            this.btn_two.TextM = "立即登录";
            this.btn_two.ButtonClick += new System.EventHandler(this.btn_two_ButtonClick);
            this.btn_two.MouseLeave += new System.EventHandler(this.btn_two_MouseLeave);
            this.btn_two.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_two_MouseMove);
            // 
            // btn_three
            // 
            this.btn_three.AutoSize = true;
            this.btn_three.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(22)))), ((int)(((byte)(37)))));
            this.btn_three.BackColorLeave = System.Drawing.Color.Transparent;
            this.btn_three.BackColorM = System.Drawing.Color.Transparent;
            this.btn_three.BackColorMove = System.Drawing.Color.Transparent;
            this.btn_three.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_three.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_three.Font = new System.Drawing.Font("微软雅黑", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_three.FontM = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_three.ForeColor = System.Drawing.Color.White;
            this.btn_three.ImageLeave = global::Demo.Properties.Resources.btn_login_main;
            this.btn_three.ImageM = global::Demo.Properties.Resources.btn_login_main;
            this.btn_three.ImageMove = global::Demo.Properties.Resources.登录圆_hover;
            this.btn_three.LabelId = "";
            this.btn_three.Location = new System.Drawing.Point(406, 211);
            this.btn_three.Margin = new System.Windows.Forms.Padding(10, 9, 10, 9);
            this.btn_three.Name = "btn_three";
            this.btn_three.Size = new System.Drawing.Size(130, 130);
            this.btn_three.TabIndex = 3;
            this.btn_three.Tag = "lab_three";
            this.btn_three.TextColor = System.Drawing.Color.White;
            this.btn_three.TextM = "立即登录";
            this.btn_three.ButtonClick += new System.EventHandler(this.btn_three_ButtonClick);
            this.btn_three.MouseLeave += new System.EventHandler(this.btn_three_MouseLeave);
            this.btn_three.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_three_MouseMove);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(22)))), ((int)(((byte)(37)))));
            this.pictureBox1.Image = global::Demo.Properties.Resources.server_status;
            this.pictureBox1.Location = new System.Drawing.Point(117, 160);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(260, 30);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // logoMin
            // 
            this.logoMin.BackColor = System.Drawing.Color.Transparent;
            this.logoMin.Location = new System.Drawing.Point(241, 37);
            this.logoMin.Name = "logoMin";
            this.logoMin.Size = new System.Drawing.Size(120, 60);
            this.logoMin.TabIndex = 6;
            this.logoMin.TabStop = false;
            // 
            // lab_copyright
            // 
            this.lab_copyright.AutoSize = true;
            this.lab_copyright.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(22)))), ((int)(((byte)(37)))));
            this.lab_copyright.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_copyright.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(84)))), ((int)(((byte)(119)))));
            this.lab_copyright.Location = new System.Drawing.Point(403, 364);
            this.lab_copyright.Name = "lab_copyright";
            this.lab_copyright.Size = new System.Drawing.Size(180, 17);
            this.lab_copyright.TabIndex = 12;
            this.lab_copyright.Text = "Copyright © 2005-2006 VELVINO";
            // 
            // lab_version
            // 
            this.lab_version.AutoSize = true;
            this.lab_version.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(22)))), ((int)(((byte)(37)))));
            this.lab_version.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_version.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(84)))), ((int)(((byte)(119)))));
            this.lab_version.Location = new System.Drawing.Point(13, 364);
            this.lab_version.Name = "lab_version";
            this.lab_version.Size = new System.Drawing.Size(83, 17);
            this.lab_version.TabIndex = 10;
            this.lab_version.Text = "版本号 V1.0.0";
            // 
            // lab_one
            // 
            this.lab_one.AutoSize = true;
            this.lab_one.BackColor = System.Drawing.Color.Transparent;
            this.lab_one.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_one.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(103)))), ((int)(((byte)(126)))));
            this.lab_one.Image = global::Demo.Properties.Resources.btn_login_main;
            this.lab_one.Location = new System.Drawing.Point(89, 292);
            this.lab_one.Name = "lab_one";
            this.lab_one.Size = new System.Drawing.Size(53, 17);
            this.lab_one.TabIndex = 13;
            this.lab_one.Text = "120毫秒";
            this.lab_one.MouseLeave += new System.EventHandler(this.lab_one_MouseLeave);
            this.lab_one.MouseHover += new System.EventHandler(this.lab_one_MouseHover);
            // 
            // lab_two
            // 
            this.lab_two.AutoSize = true;
            this.lab_two.BackColor = System.Drawing.Color.Transparent;
            this.lab_two.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_two.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(103)))), ((int)(((byte)(126)))));
            this.lab_two.Image = global::Demo.Properties.Resources.btn_login_main;
            this.lab_two.Location = new System.Drawing.Point(272, 292);
            this.lab_two.Name = "lab_two";
            this.lab_two.Size = new System.Drawing.Size(53, 17);
            this.lab_two.TabIndex = 14;
            this.lab_two.Text = "120毫秒";
            this.lab_two.MouseLeave += new System.EventHandler(this.lab_two_MouseLeave);
            this.lab_two.MouseHover += new System.EventHandler(this.lab_two_MouseHover);
            // 
            // lab_three
            // 
            this.lab_three.AutoSize = true;
            this.lab_three.BackColor = System.Drawing.Color.Transparent;
            this.lab_three.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_three.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(103)))), ((int)(((byte)(126)))));
            this.lab_three.Image = global::Demo.Properties.Resources.btn_login_main;
            this.lab_three.Location = new System.Drawing.Point(444, 292);
            this.lab_three.Name = "lab_three";
            this.lab_three.Size = new System.Drawing.Size(53, 17);
            this.lab_three.TabIndex = 15;
            this.lab_three.Text = "120毫秒";
            this.lab_three.MouseLeave += new System.EventHandler(this.lab_three_MouseLeave);
            this.lab_three.MouseHover += new System.EventHandler(this.lab_three_MouseHover);
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(22)))), ((int)(((byte)(37)))));
            this.panel_bottom.Controls.Add(this.buttonM1);
            this.panel_bottom.Location = new System.Drawing.Point(0, 146);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(600, 254);
            this.panel_bottom.TabIndex = 16;
            this.panel_bottom.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // buttonM1
            // 
            this.buttonM1.AutoSize = true;
            this.buttonM1.BackColor = System.Drawing.Color.Transparent;
            this.buttonM1.BackColorLeave = System.Drawing.Color.Transparent;
            this.buttonM1.BackColorM = System.Drawing.Color.Transparent;
            this.buttonM1.BackColorMove = System.Drawing.Color.Transparent;
            this.buttonM1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonM1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonM1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonM1.FontM = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonM1.ImageLeave = global::Demo.Properties.Resources.load_1;
            this.buttonM1.ImageM = global::Demo.Properties.Resources.load_1;
            this.buttonM1.ImageMove = global::Demo.Properties.Resources.load_2;
            this.buttonM1.LabelId = "";
            this.buttonM1.Location = new System.Drawing.Point(389, 14);
            this.buttonM1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonM1.Name = "buttonM1";
            this.buttonM1.Size = new System.Drawing.Size(94, 28);
            this.buttonM1.TabIndex = 0;
            this.buttonM1.Tag = "load";
            this.buttonM1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(150)))), ((int)(((byte)(131)))));
            this.buttonM1.TextM = "重新加载";
            this.buttonM1.ButtonClick += new System.EventHandler(this.buttonM1_ButtonClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(31)))), ((int)(((byte)(46)))));
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(103)))), ((int)(((byte)(126)))));
            this.label2.Location = new System.Drawing.Point(245, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 17);
            this.label2.TabIndex = 17;
            this.label2.Text = "快 速 线 路 登 陆 器";
            // 
            // FormDemo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(31)))), ((int)(((byte)(46)))));
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lab_three);
            this.Controls.Add(this.lab_two);
            this.Controls.Add(this.lab_one);
            this.Controls.Add(this.btn_one);
            this.Controls.Add(this.lab_copyright);
            this.Controls.Add(this.lab_version);
            this.Controls.Add(this.logoMin);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_three);
            this.Controls.Add(this.btn_two);
            this.Controls.Add(this.panel_bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(600, 400);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "FormDemo";
            this.Text = "乐宝娱乐登陆器";
            this.Load += new System.EventHandler(this.FormDemo_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.Controls.SetChildIndex(this.panel_bottom, 0);
            this.Controls.SetChildIndex(this.btn_two, 0);
            this.Controls.SetChildIndex(this.btn_three, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.logoMin, 0);
            this.Controls.SetChildIndex(this.lab_version, 0);
            this.Controls.SetChildIndex(this.lab_copyright, 0);
            this.Controls.SetChildIndex(this.btn_one, 0);
            this.Controls.SetChildIndex(this.lab_one, 0);
            this.Controls.SetChildIndex(this.lab_two, 0);
            this.Controls.SetChildIndex(this.lab_three, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoMin)).EndInit();
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private landptf.controls.ButtonM btn_two;
        private landptf.controls.ButtonM btn_three;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox logoMin;
        private System.Windows.Forms.Label lab_copyright;
        private System.Windows.Forms.Label lab_version;
        private System.Windows.Forms.Label lab_one;
        private System.Windows.Forms.Label lab_two;
        private System.Windows.Forms.Label lab_three;
        public landptf.controls.ButtonM btn_one;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Label label2;
        private landptf.controls.ButtonM buttonM1;
    }
}
