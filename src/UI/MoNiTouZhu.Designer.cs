namespace UI
{
    partial class MoNiTouZhu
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbCity = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.tbStarNumber = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbTouZhuQianTiLianGua = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbLianGuaDay = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbTouZhuTiaoJian = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbTouZhuCaoZuo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbZhuiHaoQiShu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbZhuiHaoBeiShu = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbMoney = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbBeiLv = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.btStart = new System.Windows.Forms.Button();
            this.tbResult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "彩　　种：";
            // 
            // cbCity
            // 
            this.cbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCity.Location = new System.Drawing.Point(110, 20);
            this.cbCity.Name = "cbCity";
            this.cbCity.Size = new System.Drawing.Size(170, 21);
            this.cbCity.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "开始日期：";
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(110, 52);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(170, 21);
            this.dtpDate.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Text = "开始期号：";
            // 
            // tbStarNumber
            // 
            this.tbStarNumber.Location = new System.Drawing.Point(110, 84);
            this.tbStarNumber.Name = "tbStarNumber";
            this.tbStarNumber.Size = new System.Drawing.Size(170, 21);
            this.tbStarNumber.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.Text = "前提连挂：";
            // 
            // tbTouZhuQianTiLianGua
            // 
            this.tbTouZhuQianTiLianGua.Location = new System.Drawing.Point(110, 116);
            this.tbTouZhuQianTiLianGua.Name = "tbTouZhuQianTiLianGua";
            this.tbTouZhuQianTiLianGua.Size = new System.Drawing.Size(170, 21);
            this.tbTouZhuQianTiLianGua.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 20);
            this.label5.Text = "连投天数：";
            // 
            // tbLianGuaDay
            // 
            this.tbLianGuaDay.Location = new System.Drawing.Point(110, 148);
            this.tbLianGuaDay.Name = "tbLianGuaDay";
            this.tbLianGuaDay.Size = new System.Drawing.Size(170, 21);
            this.tbLianGuaDay.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(20, 183);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.Text = "投注条件：";
            // 
            // tbTouZhuTiaoJian
            // 
            this.tbTouZhuTiaoJian.Location = new System.Drawing.Point(110, 180);
            this.tbTouZhuTiaoJian.Name = "tbTouZhuTiaoJian";
            this.tbTouZhuTiaoJian.Size = new System.Drawing.Size(170, 21);
            this.tbTouZhuTiaoJian.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(310, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 20);
            this.label7.Text = "投注操作：";
            // 
            // tbTouZhuCaoZuo
            // 
            this.tbTouZhuCaoZuo.Location = new System.Drawing.Point(400, 20);
            this.tbTouZhuCaoZuo.Name = "tbTouZhuCaoZuo";
            this.tbTouZhuCaoZuo.Size = new System.Drawing.Size(170, 21);
            this.tbTouZhuCaoZuo.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(310, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 20);
            this.label8.Text = "追号期数：";
            // 
            // tbZhuiHaoQiShu
            // 
            this.tbZhuiHaoQiShu.Location = new System.Drawing.Point(400, 52);
            this.tbZhuiHaoQiShu.Name = "tbZhuiHaoQiShu";
            this.tbZhuiHaoQiShu.Size = new System.Drawing.Size(170, 21);
            this.tbZhuiHaoQiShu.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(310, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 20);
            this.label9.Text = "追号倍数：";
            // 
            // tbZhuiHaoBeiShu
            // 
            this.tbZhuiHaoBeiShu.Location = new System.Drawing.Point(400, 84);
            this.tbZhuiHaoBeiShu.Name = "tbZhuiHaoBeiShu";
            this.tbZhuiHaoBeiShu.Size = new System.Drawing.Size(170, 21);
            this.tbZhuiHaoBeiShu.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(310, 119);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 20);
            this.label10.Text = "本　　金：";
            // 
            // tbMoney
            // 
            this.tbMoney.Location = new System.Drawing.Point(400, 116);
            this.tbMoney.Name = "tbMoney";
            this.tbMoney.Size = new System.Drawing.Size(170, 21);
            this.tbMoney.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(310, 151);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 20);
            this.label11.Text = "赔　　率：";
            // 
            // tbBeiLv
            // 
            this.tbBeiLv.Location = new System.Drawing.Point(400, 148);
            this.tbBeiLv.Name = "tbBeiLv";
            this.tbBeiLv.Size = new System.Drawing.Size(170, 21);
            this.tbBeiLv.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(310, 183);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 20);
            this.label12.Text = "投注次数：";
            // 
            // tbNumber
            // 
            this.tbNumber.Location = new System.Drawing.Point(400, 180);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(170, 21);
            this.tbNumber.TabIndex = 11;
            // 
            // btStart
            // 
            this.btStart.BackColor = System.Drawing.Color.FromArgb(43, 192, 188);
            this.btStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btStart.ForeColor = System.Drawing.Color.White;
            this.btStart.Location = new System.Drawing.Point(220, 215);
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(160, 32);
            this.btStart.TabIndex = 12;
            this.btStart.Text = "开始模拟";
            this.btStart.UseVisualStyleBackColor = false;
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // tbResult
            // 
            this.tbResult.Location = new System.Drawing.Point(20, 260);
            this.tbResult.Multiline = true;
            this.tbResult.Name = "tbResult";
            this.tbResult.ReadOnly = true;
            this.tbResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbResult.Size = new System.Drawing.Size(560, 300);
            this.tbResult.TabIndex = 13;
            // 
            // MoNiTouZhu
            // 
            this.AcceptButton = this.btStart;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 580);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbCity);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbStarNumber);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbTouZhuQianTiLianGua);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbLianGuaDay);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbTouZhuTiaoJian);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbTouZhuCaoZuo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbZhuiHaoQiShu);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbZhuiHaoBeiShu);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbMoney);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbBeiLv);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.btStart);
            this.Controls.Add(this.tbResult);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MoNiTouZhu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "模拟投注";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbCity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbStarNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbTouZhuQianTiLianGua;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbLianGuaDay;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbTouZhuTiaoJian;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbTouZhuCaoZuo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbZhuiHaoQiShu;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbZhuiHaoBeiShu;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbMoney;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbBeiLv;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.Button btStart;
        private System.Windows.Forms.TextBox tbResult;
    }
}
