namespace UI
{
    partial class LiShiJiLu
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
            this.cbCity = new System.Windows.Forms.ComboBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.btQuery = new System.Windows.Forms.Button();
            this.lbPlan = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // cbCity
            // 
            this.cbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCity.Location = new System.Drawing.Point(20, 20);
            this.cbCity.Name = "cbCity";
            this.cbCity.Size = new System.Drawing.Size(120, 21);
            this.cbCity.TabIndex = 0;
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(160, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(140, 21);
            this.dtpDate.TabIndex = 1;
            // 
            // btQuery
            // 
            this.btQuery.BackColor = System.Drawing.Color.FromArgb(43, 192, 188);
            this.btQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btQuery.ForeColor = System.Drawing.Color.White;
            this.btQuery.Location = new System.Drawing.Point(320, 17);
            this.btQuery.Name = "btQuery";
            this.btQuery.Size = new System.Drawing.Size(100, 28);
            this.btQuery.TabIndex = 2;
            this.btQuery.Text = "查询";
            this.btQuery.UseVisualStyleBackColor = false;
            this.btQuery.Click += new System.EventHandler(this.btQuery_Click);
            // 
            // lbPlan
            // 
            this.lbPlan.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbPlan.Location = new System.Drawing.Point(20, 60);
            this.lbPlan.Name = "lbPlan";
            this.lbPlan.Size = new System.Drawing.Size(460, 400);
            this.lbPlan.TabIndex = 3;
            // 
            // LiShiJiLu
            // 
            this.AcceptButton = this.btQuery;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(500, 480);
            this.Controls.Add(this.cbCity);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.btQuery);
            this.Controls.Add(this.lbPlan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "LiShiJiLu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "历史记录";
            this.Load += new System.EventHandler(this.LiShiJiLu_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbCity;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Button btQuery;
        private System.Windows.Forms.ListBox lbPlan;
    }
}
