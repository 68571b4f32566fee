namespace UI
{
    partial class ShiJianChongZhi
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
            this.tbCardCode = new System.Windows.Forms.TextBox();
            this.btRecharge = new System.Windows.Forms.Button();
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
            this.lbTitle.Text = "时间充值";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.Location = new System.Drawing.Point(40, 65);
            this.label1.Text = "卡密：";
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            // 
            // tbCardCode
            // 
            this.tbCardCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tbCardCode.Location = new System.Drawing.Point(120, 62);
            this.tbCardCode.Size = new System.Drawing.Size(230, 26);
            this.tbCardCode.Name = "tbCardCode";
            this.tbCardCode.TabIndex = 3;
            // 
            // btRecharge
            // 
            this.btRecharge.BackColor = System.Drawing.Color.FromArgb(43, 192, 188);
            this.btRecharge.FlatAppearance.BorderSize = 0;
            this.btRecharge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRecharge.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btRecharge.ForeColor = System.Drawing.Color.White;
            this.btRecharge.Location = new System.Drawing.Point(120, 120);
            this.btRecharge.Size = new System.Drawing.Size(120, 34);
            this.btRecharge.Text = "充值";
            this.btRecharge.UseVisualStyleBackColor = false;
            this.btRecharge.Click += new System.EventHandler(this.btRecharge_Click);
            this.btRecharge.Name = "btRecharge";
            this.btRecharge.TabIndex = 4;
            // 
            // ShiJianChongZhi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbCardCode);
            this.Controls.Add(this.btRecharge);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ShiJianChongZhi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "时间充值";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbCardCode;
        private System.Windows.Forms.Button btRecharge;
    }
}
