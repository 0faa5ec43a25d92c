namespace Progress
{
    partial class loadForm
    {
        private ProgressODoom.ProgressBarEx progressBarEx1;
        private ProgressODoom.GradientBackgroundPainter gradientBackgroundPainter1;
        private ProgressODoom.PlainBorderPainter plainBorderPainter1;
        private ProgressODoom.BevelledGradientProgressPainter bevelledGradientProgressPainter1;
        private System.Windows.Forms.Label lab_load;

        private void InitializeComponent()
        {
            this.progressBarEx1 = new ProgressODoom.ProgressBarEx();
            this.gradientBackgroundPainter1 = new ProgressODoom.GradientBackgroundPainter();
            this.plainBorderPainter1 = new ProgressODoom.PlainBorderPainter();
            this.bevelledGradientProgressPainter1 = new ProgressODoom.BevelledGradientProgressPainter();
            this.lab_load = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBarEx1
            // 
            this.progressBarEx1.BackgroundPainter = this.gradientBackgroundPainter1;
            this.progressBarEx1.BorderPainter = this.plainBorderPainter1;
            this.progressBarEx1.Location = new System.Drawing.Point(50, 30);
            this.progressBarEx1.Maximum = 100;
            this.progressBarEx1.Name = "progressBarEx1";
            this.progressBarEx1.ProgressPainter = this.bevelledGradientProgressPainter1;
            this.progressBarEx1.Size = new System.Drawing.Size(200, 6);
            this.gradientBackgroundPainter1.BottomColor = System.Drawing.Color.Black;
            this.gradientBackgroundPainter1.TopColor = System.Drawing.Color.Black;
            this.plainBorderPainter1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(31)))), ((int)(((byte)(46)))));
            this.bevelledGradientProgressPainter1.MaxColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(149)))), ((int)(((byte)(130)))));
            this.bevelledGradientProgressPainter1.MinColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(106)))), ((int)(((byte)(89)))));
            // 
            // lab_load
            // 
            this.lab_load.AutoSize = true;
            this.lab_load.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_load.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(103)))), ((int)(((byte)(126)))));
            this.lab_load.Location = new System.Drawing.Point(120, 50);
            this.lab_load.Name = "lab_load";
            this.lab_load.Text = "载入中...";
            // 
            // loadForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(31)))), ((int)(((byte)(46)))));
            this.ClientSize = new System.Drawing.Size(300, 90);
            this.Controls.Add(this.lab_load);
            this.Controls.Add(this.progressBarEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "loadForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "重新加载";
            this.Load += new System.EventHandler(this.loadForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
