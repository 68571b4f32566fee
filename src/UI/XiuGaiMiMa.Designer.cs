namespace UI
{
    partial class XiuGaiMiMa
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbOldPassWork = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbNewPassWork = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbRepeatPassWork = new System.Windows.Forms.TextBox();
            this.btOK = new System.Windows.Forms.Button();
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
            this.lbTitle.Text = "修改密码";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.Location = new System.Drawing.Point(40, 55);
            this.label1.Text = "原密码：";
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            // 
            // tbOldPassWork
            // 
            this.tbOldPassWork.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tbOldPassWork.Location = new System.Drawing.Point(150, 52);
            this.tbOldPassWork.Size = new System.Drawing.Size(200, 26);
            this.tbOldPassWork.PasswordChar = '*';
            this.tbOldPassWork.Name = "tbOldPassWork";
            this.tbOldPassWork.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label2.Location = new System.Drawing.Point(40, 100);
            this.label2.Text = "新密码：";
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            // 
            // tbNewPassWork
            // 
            this.tbNewPassWork.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tbNewPassWork.Location = new System.Drawing.Point(150, 97);
            this.tbNewPassWork.Size = new System.Drawing.Size(200, 26);
            this.tbNewPassWork.PasswordChar = '*';
            this.tbNewPassWork.Name = "tbNewPassWork";
            this.tbNewPassWork.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label3.Location = new System.Drawing.Point(40, 145);
            this.label3.Text = "确认新密码：";
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            // 
            // tbRepeatPassWork
            // 
            this.tbRepeatPassWork.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tbRepeatPassWork.Location = new System.Drawing.Point(150, 142);
            this.tbRepeatPassWork.Size = new System.Drawing.Size(200, 26);
            this.tbRepeatPassWork.PasswordChar = '*';
            this.tbRepeatPassWork.Name = "tbRepeatPassWork";
            this.tbRepeatPassWork.TabIndex = 7;
            // 
            // btOK
            // 
            this.btOK.BackColor = System.Drawing.Color.FromArgb(43, 192, 188);
            this.btOK.FlatAppearance.BorderSize = 0;
            this.btOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOK.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btOK.ForeColor = System.Drawing.Color.White;
            this.btOK.Location = new System.Drawing.Point(150, 200);
            this.btOK.Size = new System.Drawing.Size(120, 34);
            this.btOK.Text = "确定";
            this.btOK.UseVisualStyleBackColor = false;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            this.btOK.Name = "btOK";
            this.btOK.TabIndex = 8;
            // 
            // XiuGaiMiMa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 280);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbOldPassWork);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbNewPassWork);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbRepeatPassWork);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "XiuGaiMiMa";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbOldPassWork;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbNewPassWork;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbRepeatPassWork;
        private System.Windows.Forms.Button btOK;
    }
}
