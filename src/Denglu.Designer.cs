namespace demo1
{
    partial class Denglu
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.tbPassWork = new System.Windows.Forms.TextBox();
            this.cbSavePassWork = new System.Windows.Forms.CheckBox();
            this.btLogin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(43, 192, 188);
            this.lbTitle.Location = new System.Drawing.Point(0, 20);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(360, 30);
            this.lbTitle.Text = "用户登录";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(40, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "用户名：";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(40, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "密  码：";
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new System.Drawing.Point(110, 75);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(200, 21);
            this.tbUserName.TabIndex = 0;
            // 
            // tbPassWork
            // 
            this.tbPassWork.Location = new System.Drawing.Point(110, 115);
            this.tbPassWork.Name = "tbPassWork";
            this.tbPassWork.Size = new System.Drawing.Size(200, 21);
            this.tbPassWork.TabIndex = 1;
            this.tbPassWork.UseSystemPasswordChar = true;
            // 
            // cbSavePassWork
            // 
            this.cbSavePassWork.Location = new System.Drawing.Point(110, 150);
            this.cbSavePassWork.Name = "cbSavePassWork";
            this.cbSavePassWork.Size = new System.Drawing.Size(100, 20);
            this.cbSavePassWork.TabIndex = 2;
            this.cbSavePassWork.Text = "记住密码";
            // 
            // btLogin
            // 
            this.btLogin.BackColor = System.Drawing.Color.FromArgb(43, 192, 188);
            this.btLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLogin.ForeColor = System.Drawing.Color.White;
            this.btLogin.Location = new System.Drawing.Point(110, 185);
            this.btLogin.Name = "btLogin";
            this.btLogin.Size = new System.Drawing.Size(200, 32);
            this.btLogin.TabIndex = 3;
            this.btLogin.Text = "登录";
            this.btLogin.UseVisualStyleBackColor = false;
            this.btLogin.Click += new System.EventHandler(this.btLogin_Click);
            // 
            // Denglu
            // 
            this.AcceptButton = this.btLogin;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 250);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.tbPassWork);
            this.Controls.Add(this.cbSavePassWork);
            this.Controls.Add(this.btLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Denglu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.VisibleChanged += new System.EventHandler(this.Denglu_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.TextBox tbPassWork;
        private System.Windows.Forms.CheckBox cbSavePassWork;
        private System.Windows.Forms.Button btLogin;
    }
}
