namespace UI
{
    partial class QQqunFa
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
            this.lbTitle = new System.Windows.Forms.Label();
            this.cbUseNum = new System.Windows.Forms.CheckBox();
            this.cbUsePicture = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbConcludingRemarks = new System.Windows.Forms.TextBox();
            this.cbAutoSend = new System.Windows.Forms.CheckBox();
            this.btSend = new System.Windows.Forms.Button();
            this.lbState = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(43, 192, 188);
            this.lbTitle.Location = new System.Drawing.Point(0, 15);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(400, 30);
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbUseNum
            // 
            this.cbUseNum.Location = new System.Drawing.Point(40, 60);
            this.cbUseNum.Name = "cbUseNum";
            this.cbUseNum.Size = new System.Drawing.Size(150, 20);
            this.cbUseNum.TabIndex = 0;
            this.cbUseNum.Text = "附带开奖号码";
            this.cbUseNum.CheckedChanged += new System.EventHandler(this.cbUseNum_CheckedChanged);
            // 
            // cbUsePicture
            // 
            this.cbUsePicture.Location = new System.Drawing.Point(210, 60);
            this.cbUsePicture.Name = "cbUsePicture";
            this.cbUsePicture.Size = new System.Drawing.Size(150, 20);
            this.cbUsePicture.TabIndex = 1;
            this.cbUsePicture.Text = "以图片发送";
            this.cbUsePicture.CheckedChanged += new System.EventHandler(this.cbUsePicture_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(40, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "结束语：";
            // 
            // tbConcludingRemarks
            // 
            this.tbConcludingRemarks.Location = new System.Drawing.Point(40, 115);
            this.tbConcludingRemarks.Multiline = true;
            this.tbConcludingRemarks.Name = "tbConcludingRemarks";
            this.tbConcludingRemarks.Size = new System.Drawing.Size(320, 70);
            this.tbConcludingRemarks.TabIndex = 2;
            this.tbConcludingRemarks.TextChanged += new System.EventHandler(this.tbConcludingRemarks_TextChanged);
            // 
            // cbAutoSend
            // 
            this.cbAutoSend.Location = new System.Drawing.Point(40, 200);
            this.cbAutoSend.Name = "cbAutoSend";
            this.cbAutoSend.Size = new System.Drawing.Size(150, 20);
            this.cbAutoSend.TabIndex = 3;
            this.cbAutoSend.Text = "开奖后自动发送";
            this.cbAutoSend.CheckedChanged += new System.EventHandler(this.cbAutoSend_CheckedChanged);
            // 
            // btSend
            // 
            this.btSend.BackColor = System.Drawing.Color.FromArgb(43, 192, 188);
            this.btSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSend.ForeColor = System.Drawing.Color.White;
            this.btSend.Location = new System.Drawing.Point(260, 195);
            this.btSend.Name = "btSend";
            this.btSend.Size = new System.Drawing.Size(100, 30);
            this.btSend.TabIndex = 4;
            this.btSend.Text = "发送";
            this.btSend.UseVisualStyleBackColor = false;
            this.btSend.Click += new System.EventHandler(this.btSend_Click);
            // 
            // lbState
            // 
            this.lbState.ForeColor = System.Drawing.Color.FromArgb(219, 100, 58);
            this.lbState.Location = new System.Drawing.Point(40, 240);
            this.lbState.Name = "lbState";
            this.lbState.Size = new System.Drawing.Size(320, 20);
            // 
            // QQqunFa
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 280);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.cbUseNum);
            this.Controls.Add(this.cbUsePicture);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbConcludingRemarks);
            this.Controls.Add(this.cbAutoSend);
            this.Controls.Add(this.btSend);
            this.Controls.Add(this.lbState);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "QQqunFa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QQ群发";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QQqunFa_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.CheckBox cbUseNum;
        private System.Windows.Forms.CheckBox cbUsePicture;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbConcludingRemarks;
        private System.Windows.Forms.CheckBox cbAutoSend;
        private System.Windows.Forms.Button btSend;
        private System.Windows.Forms.Label lbState;
    }
}
