namespace Demo
{
    partial class Login
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.Windows.Forms.PictureBox logoMax;
        private System.ComponentModel.IContainer components = null;
        private ProgressODoom.ProgressBarEx progressBarEx1;
        private ProgressODoom.GradientBackgroundPainter gradientBackgroundPainter1;
        private ProgressODoom.PlainBorderPainter plainBorderPainter1;
        private ProgressODoom.BevelledGradientProgressPainter bevelledGradientProgressPainter1;
        private System.Windows.Forms.Label lab_load;
        private System.Windows.Forms.Panel plan_btm;
        private System.Windows.Forms.Label label2;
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.logoMax = new System.Windows.Forms.PictureBox();
            this.progressBarEx1 = new ProgressODoom.ProgressBarEx();
            this.gradientBackgroundPainter1 = new ProgressODoom.GradientBackgroundPainter();
            this.plainBorderPainter1 = new ProgressODoom.PlainBorderPainter();
            this.bevelledGradientProgressPainter1 = new ProgressODoom.BevelledGradientProgressPainter();
            this.lab_load = new System.Windows.Forms.Label();
            this.plan_btm = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.logoMax)).BeginInit();
            this.SuspendLayout();
            // 
            // logoMax
            // 
            this.logoMax.BackColor = System.Drawing.Color.Transparent;
            this.logoMax.Location = new System.Drawing.Point(205, 70);
            this.logoMax.Name = "logoMax";
            this.logoMax.Size = new System.Drawing.Size(190, 100);
            this.logoMax.TabIndex = 1;
            this.logoMax.TabStop = false;
            // 
            // progressBarEx1
            // 
            this.progressBarEx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(31)))), ((int)(((byte)(46)))));
            this.progressBarEx1.BackgroundPainter = this.gradientBackgroundPainter1;
            this.progressBarEx1.BorderPainter = this.plainBorderPainter1;
            this.progressBarEx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.progressBarEx1.ForeColor = System.Drawing.Color.White;
            this.progressBarEx1.Location = new System.Drawing.Point(200, 300);
            this.progressBarEx1.MarqueePercentage = 25;
            this.progressBarEx1.MarqueeSpeed = 100;
            this.progressBarEx1.MarqueeStep = 1;
            this.progressBarEx1.Maximum = 100;
            this.progressBarEx1.Minimum = 0;
            this.progressBarEx1.Name = "progressBarEx1";
            this.progressBarEx1.ProgressPadding = 0;
            this.progressBarEx1.ProgressPainter = this.bevelledGradientProgressPainter1;
            this.progressBarEx1.ProgressType = ProgressODoom.ProgressType.Default;
            this.progressBarEx1.ShowPercentage = false;
            this.progressBarEx1.Size = new System.Drawing.Size(200, 6);
            this.progressBarEx1.TabIndex = 0;
            this.progressBarEx1.Value = 10;
            // 
            // gradientBackgroundPainter1
            // 
            this.gradientBackgroundPainter1.BottomColor = System.Drawing.Color.Black;
            this.gradientBackgroundPainter1.GlossPainter = null;
            this.gradientBackgroundPainter1.TopColor = System.Drawing.Color.Black;
            // 
            // plainBorderPainter1
            // 
            this.plainBorderPainter1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(31)))), ((int)(((byte)(46)))));
            this.plainBorderPainter1.RoundedCorners = true;
            this.plainBorderPainter1.Style = ProgressODoom.PlainBorderPainter.PlainBorderStyle.Plain;
            // 
            // bevelledGradientProgressPainter1
            // 
            this.bevelledGradientProgressPainter1.GlossPainter = null;
            this.bevelledGradientProgressPainter1.MaxColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(149)))), ((int)(((byte)(130)))));
            this.bevelledGradientProgressPainter1.MinColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(106)))), ((int)(((byte)(89)))));
            this.bevelledGradientProgressPainter1.ProgressBorderPainter = null;
            // 
            // lab_load
            // 
            this.lab_load.AutoSize = true;
            this.lab_load.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(31)))), ((int)(((byte)(46)))));
            this.lab_load.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_load.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(103)))), ((int)(((byte)(126)))));
            this.lab_load.Location = new System.Drawing.Point(270, 335);
            this.lab_load.Name = "lab_load";
            this.lab_load.Size = new System.Drawing.Size(60, 20);
            this.lab_load.TabIndex = 3;
            this.lab_load.Text = "载入中...";
            // 
            // plan_btm
            // 
            this.plan_btm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(31)))), ((int)(((byte)(46)))));
            this.plan_btm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plan_btm.Location = new System.Drawing.Point(-10, 254);
            this.plan_btm.Name = "plan_btm";
            this.plan_btm.Size = new System.Drawing.Size(624, 152);
            this.plan_btm.TabIndex = 4;
            this.plan_btm.Paint += new System.Windows.Forms.PaintEventHandler(this.plan_btm_Paint);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(22)))), ((int)(((byte)(37)))));
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(103)))), ((int)(((byte)(126)))));
            this.label2.Location = new System.Drawing.Point(223, 184);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "快  速  线  路  登  陆  器";
            // 
            // Login
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(22)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lab_load);
            this.Controls.Add(this.progressBarEx1);
            this.Controls.Add(this.logoMax);
            this.Controls.Add(this.plan_btm);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(600, 400);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "Login";
            this.Text = "登录器";
            this.Load += new System.EventHandler(this.Login_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.Controls.SetChildIndex(this.plan_btm, 0);
            this.Controls.SetChildIndex(this.logoMax, 0);
            this.Controls.SetChildIndex(this.progressBarEx1, 0);
            this.Controls.SetChildIndex(this.lab_load, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.logoMax)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
