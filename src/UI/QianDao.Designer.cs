namespace UI
{
    partial class QianDao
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.btClose = new System.Windows.Forms.Button();
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbMonth = new System.Windows.Forms.Label();
            this.lbDays = new System.Windows.Forms.Label();
            this.btSign = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.BackColor = System.Drawing.Color.FromArgb(43, 192, 188);
            this.btClose.BackgroundImage = global::demo1.Properties.Resources.btn_close0;
            this.btClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btClose.FlatAppearance.BorderSize = 0;
            this.btClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(14, 206, 208);
            this.btClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btClose.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btClose.ForeColor = System.Drawing.Color.White;
            this.btClose.Location = new System.Drawing.Point(360, 0);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(40, 30);
            this.btClose.TabIndex = 0;
            this.btClose.Text = "×";
            this.btClose.UseVisualStyleBackColor = false;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.FromArgb(43, 192, 188);
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbTitle.Size = new System.Drawing.Size(400, 30);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "每日签到";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMonth
            // 
            this.lbMonth.AutoSize = true;
            this.lbMonth.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbMonth.Location = new System.Drawing.Point(40, 50);
            this.lbMonth.MaximumSize = new System.Drawing.Size(330, 0);
            this.lbMonth.Text = "本月已签到：";
            this.lbMonth.Name = "lbMonth";
            this.lbMonth.TabIndex = 2;
            // 
            // lbDays
            // 
            this.lbDays.AutoSize = true;
            this.lbDays.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbDays.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbDays.Location = new System.Drawing.Point(40, 105);
            this.lbDays.Text = "已连续签到0天";
            this.lbDays.Name = "lbDays";
            this.lbDays.TabIndex = 3;
            // 
            // btSign
            // 
            this.btSign.BackColor = System.Drawing.Color.FromArgb(43, 192, 188);
            this.btSign.FlatAppearance.BorderSize = 0;
            this.btSign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSign.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btSign.ForeColor = System.Drawing.Color.White;
            this.btSign.Location = new System.Drawing.Point(130, 155);
            this.btSign.Size = new System.Drawing.Size(140, 34);
            this.btSign.Text = "签到";
            this.btSign.UseVisualStyleBackColor = false;
            this.btSign.Click += new System.EventHandler(this.btSign_Click);
            this.btSign.Name = "btSign";
            this.btSign.TabIndex = 4;
            // 
            // QianDao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 220);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbMonth);
            this.Controls.Add(this.lbDays);
            this.Controls.Add(this.btSign);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "QianDao";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "每日签到";
            this.Load += new System.EventHandler(this.QianDao_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbMonth;
        private System.Windows.Forms.Label lbDays;
        private System.Windows.Forms.Button btSign;
    }
}
