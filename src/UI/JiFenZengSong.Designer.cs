namespace UI
{
    partial class JiFenZengSong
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
            this.lbScore = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbScore = new System.Windows.Forms.TextBox();
            this.btGive = new System.Windows.Forms.Button();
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
            this.lbTitle.Text = "积分赠送";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbScore
            // 
            this.lbScore.AutoSize = true;
            this.lbScore.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbScore.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbScore.Location = new System.Drawing.Point(40, 50);
            this.lbScore.Text = "当前积分：";
            this.lbScore.Name = "lbScore";
            this.lbScore.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.Location = new System.Drawing.Point(40, 95);
            this.label1.Text = "赠送给：";
            this.label1.Name = "label1";
            this.label1.TabIndex = 3;
            // 
            // tbUserName
            // 
            this.tbUserName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tbUserName.Location = new System.Drawing.Point(140, 92);
            this.tbUserName.Size = new System.Drawing.Size(200, 26);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label2.Location = new System.Drawing.Point(40, 140);
            this.label2.Text = "赠送积分：";
            this.label2.Name = "label2";
            this.label2.TabIndex = 5;
            // 
            // tbScore
            // 
            this.tbScore.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tbScore.Location = new System.Drawing.Point(140, 137);
            this.tbScore.Size = new System.Drawing.Size(200, 26);
            this.tbScore.Name = "tbScore";
            this.tbScore.TabIndex = 6;
            // 
            // btGive
            // 
            this.btGive.BackColor = System.Drawing.Color.FromArgb(43, 192, 188);
            this.btGive.FlatAppearance.BorderSize = 0;
            this.btGive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGive.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btGive.ForeColor = System.Drawing.Color.White;
            this.btGive.Location = new System.Drawing.Point(140, 190);
            this.btGive.Size = new System.Drawing.Size(120, 34);
            this.btGive.Text = "赠送";
            this.btGive.UseVisualStyleBackColor = false;
            this.btGive.Click += new System.EventHandler(this.btGive_Click);
            this.btGive.Name = "btGive";
            this.btGive.TabIndex = 7;
            // 
            // JiFenZengSong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbScore);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbScore);
            this.Controls.Add(this.btGive);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "JiFenZengSong";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "积分赠送";
            this.Load += new System.EventHandler(this.JiFenZengSong_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbScore;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbScore;
        private System.Windows.Forms.Button btGive;
    }
}
