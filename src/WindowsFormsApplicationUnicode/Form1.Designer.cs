namespace WindowsFormsApplicationUnicode
{
    partial class Form1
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.myProgressPainter1 = new Analyzer.MyProgressPainter();
            this.myBorderPainter1 = new Analyzer.MyBorderPainter();
            this.myProgressBar1 = new Analyzer.MyProgressBar();
            this.diyProcessBar1 = new Analyzer.DiyProcessBar();
            this.buttonStep = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // myProgressPainter1
            // 
            this.myProgressPainter1.FillColor = System.Drawing.Color.SeaGreen;
            // 
            // myProgressBar1
            // 
            this.myProgressBar1.BorderPainter = this.myBorderPainter1;
            this.myProgressBar1.Location = new System.Drawing.Point(12, 12);
            this.myProgressBar1.Name = "myProgressBar1";
            this.myProgressBar1.ProgressPainter = this.myProgressPainter1;
            this.myProgressBar1.Size = new System.Drawing.Size(260, 23);
            this.myProgressBar1.Step = 10;
            this.myProgressBar1.TabIndex = 0;
            this.myProgressBar1.Value = 30;
            // 
            // diyProcessBar1
            // 
            this.diyProcessBar1.Location = new System.Drawing.Point(12, 45);
            this.diyProcessBar1.Name = "diyProcessBar1";
            this.diyProcessBar1.ShowPercent = true;
            this.diyProcessBar1.Size = new System.Drawing.Size(260, 23);
            this.diyProcessBar1.Step = 10;
            this.diyProcessBar1.TabIndex = 1;
            this.diyProcessBar1.Value = 30;
            // 
            // buttonStep
            // 
            this.buttonStep.Location = new System.Drawing.Point(197, 78);
            this.buttonStep.Name = "buttonStep";
            this.buttonStep.Size = new System.Drawing.Size(75, 23);
            this.buttonStep.TabIndex = 2;
            this.buttonStep.Text = "Step";
            this.buttonStep.UseVisualStyleBackColor = true;
            this.buttonStep.Click += new System.EventHandler(this.buttonStep_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 113);
            this.Controls.Add(this.myProgressBar1);
            this.Controls.Add(this.diyProcessBar1);
            this.Controls.Add(this.buttonStep);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);

        }

        #endregion

        private Analyzer.MyProgressPainter myProgressPainter1;
        private Analyzer.MyBorderPainter myBorderPainter1;
        private Analyzer.MyProgressBar myProgressBar1;
        private Analyzer.DiyProcessBar diyProcessBar1;
        private System.Windows.Forms.Button buttonStep;
    }
}
