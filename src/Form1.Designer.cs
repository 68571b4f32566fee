namespace demo1
{
    partial class Form1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new System.Windows.Forms.ListViewItem.ListViewSubItem[] {
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "载入中...", System.Drawing.Color.DimGray, System.Drawing.SystemColors.Window, new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)))),
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "载入中...", System.Drawing.Color.Coral, System.Drawing.SystemColors.Window, new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)))),
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "xxx")}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.listBox = new System.Windows.Forms.ListBox();
            this.lbExpert = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btChangePassWork = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lbRemainingTime = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbUserName = new System.Windows.Forms.Label();
            this.timerExpert = new System.Windows.Forms.Timer(this.components);
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbNum1 = new System.Windows.Forms.Label();
            this.lbNum2 = new System.Windows.Forms.Label();
            this.lbNum3 = new System.Windows.Forms.Label();
            this.lbNum4 = new System.Windows.Forms.Label();
            this.lbNum5 = new System.Windows.Forms.Label();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.pbMinimize = new System.Windows.Forms.PictureBox();
            this.btHistoricalRecord = new System.Windows.Forms.Button();
            this.lbTime = new System.Windows.Forms.Label();
            this.timerCountDown = new System.Windows.Forms.Timer(this.components);
            this.btChongQing = new System.Windows.Forms.Button();
            this.btYunNan = new System.Windows.Forms.Button();
            this.btXingJiang = new System.Windows.Forms.Button();
            this.btTianJing = new System.Windows.Forms.Button();
            this.timerHomePageErrorRefresh = new System.Windows.Forms.Timer(this.components);
            this.btHeiLongJiang = new System.Windows.Forms.Button();
            this.btSign = new System.Windows.Forms.Button();
            this.btRecharge = new System.Windows.Forms.Button();
            this.lvHistoricalLottery = new System.Windows.Forms.ListView();
            this.text = new System.Windows.Forms.ColumnHeader();
            this.Num = new System.Windows.Forms.ColumnHeader();
            this.timerUseEnd = new System.Windows.Forms.Timer(this.components);
            this.wbRigth = new System.Windows.Forms.WebBrowser();
            this.timerRefreshAdvertisement = new System.Windows.Forms.Timer(this.components);
            this.SetUp = new System.Windows.Forms.Button();
            this.btShare = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btLuckyDraw = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.lbCode = new System.Windows.Forms.Label();
            this.wbLeft = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimize)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.BackColor = System.Drawing.Color.White;
            this.listBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox.Font = new System.Drawing.Font("宋体", 10F);
            this.listBox.ForeColor = System.Drawing.Color.Black;
            this.listBox.FormattingEnabled = true;
            this.listBox.Location = new System.Drawing.Point(495, 339);
            this.listBox.Margin = new System.Windows.Forms.Padding(0);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(476, 377);
            this.listBox.TabIndex = 1;
            // 
            // lbExpert
            // 
            this.lbExpert.BackColor = System.Drawing.Color.Transparent;
            this.lbExpert.ForeColor = System.Drawing.Color.Black;
            this.lbExpert.Location = new System.Drawing.Point(246, 87);
            this.lbExpert.Name = "lbExpert";
            this.lbExpert.Size = new System.Drawing.Size(942, 38);
            this.lbExpert.TabIndex = 0;
            this.lbExpert.Text = "公告！！！";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label4.Location = new System.Drawing.Point(435, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(260, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "距离下次开奖还有：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btChangePassWork
            // 
            this.btChangePassWork.BackColor = System.Drawing.Color.Transparent;
            this.btChangePassWork.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(206)))), ((int)(((byte)(208)))));
            this.btChangePassWork.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(65)))), ((int)(((byte)(64)))));
            this.btChangePassWork.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(93)))), ((int)(((byte)(92)))));
            this.btChangePassWork.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btChangePassWork.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btChangePassWork.ForeColor = System.Drawing.Color.White;
            this.btChangePassWork.Location = new System.Drawing.Point(30, 270);
            this.btChangePassWork.Name = "btChangePassWork";
            this.btChangePassWork.Size = new System.Drawing.Size(100, 30);
            this.btChangePassWork.TabIndex = 9;
            this.btChangePassWork.Text = "修改密码";
            this.btChangePassWork.UseVisualStyleBackColor = false;
            this.btChangePassWork.Click += new System.EventHandler(this.btChangePassWork_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::demo1.Properties.Resources.pic_personal;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(41, 79);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(80, 80);
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            // 
            // lbRemainingTime
            // 
            this.lbRemainingTime.BackColor = System.Drawing.Color.Transparent;
            this.lbRemainingTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRemainingTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(192)))), ((int)(((byte)(188)))));
            this.lbRemainingTime.Location = new System.Drawing.Point(62, 222);
            this.lbRemainingTime.Name = "lbRemainingTime";
            this.lbRemainingTime.Size = new System.Drawing.Size(98, 17);
            this.lbRemainingTime.TabIndex = 3;
            this.lbRemainingTime.Text = "RemainingTime";
            this.lbRemainingTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(192)))), ((int)(((byte)(188)))));
            this.label3.Location = new System.Drawing.Point(2, 222);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "剩余时间：";
            // 
            // lbUserName
            // 
            this.lbUserName.BackColor = System.Drawing.Color.Transparent;
            this.lbUserName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lbUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(192)))), ((int)(((byte)(188)))));
            this.lbUserName.Location = new System.Drawing.Point(0, 191);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(160, 19);
            this.lbUserName.TabIndex = 1;
            this.lbUserName.Text = "userName";
            this.lbUserName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerExpert
            // 
            this.timerExpert.Interval = 3000;
            this.timerExpert.Tick += new System.EventHandler(this.timerExpert_Tick);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(0, 8);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(149, 19);
            this.lbTitle.TabIndex = 10;
            this.lbTitle.Text = "大数据时时彩五星独胆";
            // 
            // lbNum1
            // 
            this.lbNum1.BackColor = System.Drawing.Color.Transparent;
            this.lbNum1.Font = new System.Drawing.Font("微软雅黑", 18.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNum1.Location = new System.Drawing.Point(490, 198);
            this.lbNum1.Name = "lbNum1";
            this.lbNum1.Size = new System.Drawing.Size(30, 35);
            this.lbNum1.TabIndex = 8;
            this.lbNum1.Text = "1";
            // 
            // lbNum2
            // 
            this.lbNum2.BackColor = System.Drawing.Color.Transparent;
            this.lbNum2.Font = new System.Drawing.Font("微软雅黑", 18.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNum2.Location = new System.Drawing.Point(557, 198);
            this.lbNum2.Name = "lbNum2";
            this.lbNum2.Size = new System.Drawing.Size(30, 35);
            this.lbNum2.TabIndex = 9;
            this.lbNum2.Text = "1";
            // 
            // lbNum3
            // 
            this.lbNum3.BackColor = System.Drawing.Color.Transparent;
            this.lbNum3.Font = new System.Drawing.Font("微软雅黑", 18.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNum3.Location = new System.Drawing.Point(624, 198);
            this.lbNum3.Name = "lbNum3";
            this.lbNum3.Size = new System.Drawing.Size(30, 35);
            this.lbNum3.TabIndex = 10;
            this.lbNum3.Text = "1";
            // 
            // lbNum4
            // 
            this.lbNum4.BackColor = System.Drawing.Color.Transparent;
            this.lbNum4.Font = new System.Drawing.Font("微软雅黑", 18.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNum4.Location = new System.Drawing.Point(691, 198);
            this.lbNum4.Name = "lbNum4";
            this.lbNum4.Size = new System.Drawing.Size(30, 35);
            this.lbNum4.TabIndex = 11;
            this.lbNum4.Text = "1";
            // 
            // lbNum5
            // 
            this.lbNum5.BackColor = System.Drawing.Color.Transparent;
            this.lbNum5.Font = new System.Drawing.Font("微软雅黑", 18.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNum5.Location = new System.Drawing.Point(758, 198);
            this.lbNum5.Name = "lbNum5";
            this.lbNum5.Size = new System.Drawing.Size(30, 35);
            this.lbNum5.TabIndex = 12;
            this.lbNum5.Text = "1";
            // 
            // pbClose
            // 
            this.pbClose.BackColor = System.Drawing.Color.Transparent;
            this.pbClose.BackgroundImage = global::demo1.Properties.Resources.btn_close0;
            this.pbClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbClose.Location = new System.Drawing.Point(1161, 0);
            this.pbClose.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(39, 34);
            this.pbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbClose.TabIndex = 14;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            this.pbClose.MouseEnter += new System.EventHandler(this.pbClose_MouseEnter);
            this.pbClose.MouseLeave += new System.EventHandler(this.pbClose_MouseLeave);
            // 
            // pbMinimize
            // 
            this.pbMinimize.BackColor = System.Drawing.Color.Transparent;
            this.pbMinimize.BackgroundImage = global::demo1.Properties.Resources.btn_minimize;
            this.pbMinimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMinimize.Location = new System.Drawing.Point(1122, 0);
            this.pbMinimize.Margin = new System.Windows.Forms.Padding(0);
            this.pbMinimize.Name = "pbMinimize";
            this.pbMinimize.Size = new System.Drawing.Size(39, 34);
            this.pbMinimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMinimize.TabIndex = 15;
            this.pbMinimize.TabStop = false;
            this.pbMinimize.Click += new System.EventHandler(this.pbMinimize_Click);
            this.pbMinimize.MouseEnter += new System.EventHandler(this.pbMinimize_MouseEnter);
            this.pbMinimize.MouseLeave += new System.EventHandler(this.pbMinimize_MouseLeave);
            // 
            // btHistoricalRecord
            // 
            this.btHistoricalRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(192)))), ((int)(((byte)(188)))));
            this.btHistoricalRecord.FlatAppearance.BorderSize = 0;
            this.btHistoricalRecord.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(191)))), ((int)(((byte)(189)))));
            this.btHistoricalRecord.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(220)))), ((int)(((byte)(218)))));
            this.btHistoricalRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHistoricalRecord.Font = new System.Drawing.Font("宋体", 10F);
            this.btHistoricalRecord.ForeColor = System.Drawing.Color.Black;
            this.btHistoricalRecord.Location = new System.Drawing.Point(1071, 139);
            this.btHistoricalRecord.Name = "btHistoricalRecord";
            this.btHistoricalRecord.Size = new System.Drawing.Size(100, 27);
            this.btHistoricalRecord.TabIndex = 16;
            this.btHistoricalRecord.Text = "历史记录";
            this.btHistoricalRecord.UseVisualStyleBackColor = false;
            this.btHistoricalRecord.Click += new System.EventHandler(this.btHistoricalRecord_Click);
            // 
            // lbTime
            // 
            this.lbTime.BackColor = System.Drawing.Color.Transparent;
            this.lbTime.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.lbTime.ForeColor = System.Drawing.Color.Black;
            this.lbTime.Location = new System.Drawing.Point(641, 145);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(211, 21);
            this.lbTime.TabIndex = 17;
            // 
            // timerCountDown
            // 
            this.timerCountDown.Interval = 1000;
            this.timerCountDown.Tick += new System.EventHandler(this.timerCountDown_Tick);
            // 
            // btChongQing
            // 
            this.btChongQing.BackColor = System.Drawing.Color.Transparent;
            this.btChongQing.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btChongQing.FlatAppearance.BorderSize = 0;
            this.btChongQing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.btChongQing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btChongQing.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btChongQing.ForeColor = System.Drawing.Color.Black;
            this.btChongQing.Location = new System.Drawing.Point(229, 36);
            this.btChongQing.Margin = new System.Windows.Forms.Padding(0);
            this.btChongQing.Name = "btChongQing";
            this.btChongQing.Size = new System.Drawing.Size(103, 29);
            this.btChongQing.TabIndex = 18;
            this.btChongQing.Text = "重庆时时彩";
            this.btChongQing.UseVisualStyleBackColor = false;
            this.btChongQing.Click += new System.EventHandler(this.btChongQing_Click);
            // 
            // btYunNan
            // 
            this.btYunNan.BackColor = System.Drawing.Color.Transparent;
            this.btYunNan.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btYunNan.FlatAppearance.BorderSize = 0;
            this.btYunNan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.btYunNan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btYunNan.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btYunNan.ForeColor = System.Drawing.Color.Black;
            this.btYunNan.Location = new System.Drawing.Point(538, 36);
            this.btYunNan.Margin = new System.Windows.Forms.Padding(0);
            this.btYunNan.Name = "btYunNan";
            this.btYunNan.Size = new System.Drawing.Size(103, 29);
            this.btYunNan.TabIndex = 19;
            this.btYunNan.Text = "云南时时彩";
            this.btYunNan.UseVisualStyleBackColor = false;
            this.btYunNan.Click += new System.EventHandler(this.btYunNan_Click);
            // 
            // btXingJiang
            // 
            this.btXingJiang.BackColor = System.Drawing.Color.Transparent;
            this.btXingJiang.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btXingJiang.FlatAppearance.BorderSize = 0;
            this.btXingJiang.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.btXingJiang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btXingJiang.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btXingJiang.ForeColor = System.Drawing.Color.Black;
            this.btXingJiang.Location = new System.Drawing.Point(435, 36);
            this.btXingJiang.Margin = new System.Windows.Forms.Padding(0);
            this.btXingJiang.Name = "btXingJiang";
            this.btXingJiang.Size = new System.Drawing.Size(103, 29);
            this.btXingJiang.TabIndex = 20;
            this.btXingJiang.Text = "新疆时时彩";
            this.btXingJiang.UseVisualStyleBackColor = false;
            this.btXingJiang.Click += new System.EventHandler(this.btXingJiang_Click);
            // 
            // btTianJing
            // 
            this.btTianJing.BackColor = System.Drawing.Color.Transparent;
            this.btTianJing.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btTianJing.FlatAppearance.BorderSize = 0;
            this.btTianJing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.btTianJing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTianJing.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btTianJing.ForeColor = System.Drawing.Color.Black;
            this.btTianJing.Location = new System.Drawing.Point(332, 36);
            this.btTianJing.Margin = new System.Windows.Forms.Padding(0);
            this.btTianJing.Name = "btTianJing";
            this.btTianJing.Size = new System.Drawing.Size(103, 29);
            this.btTianJing.TabIndex = 21;
            this.btTianJing.Text = "天津时时彩";
            this.btTianJing.UseVisualStyleBackColor = false;
            this.btTianJing.Click += new System.EventHandler(this.btTianJing_Click);
            // 
            // timerHomePageErrorRefresh
            // 
            this.timerHomePageErrorRefresh.Interval = 10000;
            this.timerHomePageErrorRefresh.Tick += new System.EventHandler(this.timerHomePageErrorRefresh_Tick);
            // 
            // btHeiLongJiang
            // 
            this.btHeiLongJiang.BackColor = System.Drawing.Color.Transparent;
            this.btHeiLongJiang.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btHeiLongJiang.FlatAppearance.BorderSize = 0;
            this.btHeiLongJiang.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.btHeiLongJiang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHeiLongJiang.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btHeiLongJiang.ForeColor = System.Drawing.Color.Black;
            this.btHeiLongJiang.Location = new System.Drawing.Point(641, 36);
            this.btHeiLongJiang.Margin = new System.Windows.Forms.Padding(0);
            this.btHeiLongJiang.Name = "btHeiLongJiang";
            this.btHeiLongJiang.Size = new System.Drawing.Size(109, 29);
            this.btHeiLongJiang.TabIndex = 22;
            this.btHeiLongJiang.Text = "黑龙江时时彩";
            this.btHeiLongJiang.UseVisualStyleBackColor = false;
            this.btHeiLongJiang.Click += new System.EventHandler(this.btHeiLongJiang_Click);
            // 
            // btSign
            // 
            this.btSign.BackColor = System.Drawing.Color.Transparent;
            this.btSign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btSign.FlatAppearance.BorderSize = 0;
            this.btSign.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btSign.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btSign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSign.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btSign.ForeColor = System.Drawing.Color.White;
            this.btSign.Image = global::demo1.Properties.Resources.签到;
            this.btSign.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSign.Location = new System.Drawing.Point(2, 347);
            this.btSign.Name = "btSign";
            this.btSign.Size = new System.Drawing.Size(157, 25);
            this.btSign.TabIndex = 23;
            this.btSign.Text = "        签到";
            this.btSign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSign.UseVisualStyleBackColor = false;
            this.btSign.Click += new System.EventHandler(this.btSign_Click);
            this.btSign.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.btSign.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btSign.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btRecharge
            // 
            this.btRecharge.BackColor = System.Drawing.Color.Transparent;
            this.btRecharge.FlatAppearance.BorderSize = 0;
            this.btRecharge.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btRecharge.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btRecharge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRecharge.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btRecharge.ForeColor = System.Drawing.Color.White;
            this.btRecharge.Image = global::demo1.Properties.Resources.兑换;
            this.btRecharge.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRecharge.Location = new System.Drawing.Point(2, 389);
            this.btRecharge.Name = "btRecharge";
            this.btRecharge.Size = new System.Drawing.Size(157, 25);
            this.btRecharge.TabIndex = 24;
            this.btRecharge.Text = "        时间充值";
            this.btRecharge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRecharge.UseVisualStyleBackColor = false;
            this.btRecharge.Click += new System.EventHandler(this.btRecharge_Click);
            this.btRecharge.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.btRecharge.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btRecharge.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // lvHistoricalLottery
            // 
            this.lvHistoricalLottery.BackColor = System.Drawing.Color.White;
            this.lvHistoricalLottery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvHistoricalLottery.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.text,
            this.Num});
            this.lvHistoricalLottery.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.StateImageIndex = 0;
            listViewItem1.UseItemStyleForSubItems = false;
            this.lvHistoricalLottery.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lvHistoricalLottery.Location = new System.Drawing.Point(212, 339);
            this.lvHistoricalLottery.Name = "lvHistoricalLottery";
            this.lvHistoricalLottery.Size = new System.Drawing.Size(258, 377);
            this.lvHistoricalLottery.TabIndex = 25;
            this.lvHistoricalLottery.UseCompatibleStateImageBehavior = false;
            this.lvHistoricalLottery.View = System.Windows.Forms.View.Details;
            // 
            // text
            // 
            this.text.Text = "Text";
            this.text.Width = 134;
            // 
            // Num
            // 
            this.Num.Text = "Num";
            this.Num.Width = 105;
            // 
            // timerUseEnd
            // 
            this.timerUseEnd.Interval = 60000;
            this.timerUseEnd.Tick += new System.EventHandler(this.timerUseEnd_Tick);
            // 
            // wbRigth
            // 
            this.wbRigth.AllowNavigation = false;
            this.wbRigth.AllowWebBrowserDrop = false;
            this.wbRigth.IsWebBrowserContextMenuEnabled = false;
            this.wbRigth.Location = new System.Drawing.Point(1002, 273);
            this.wbRigth.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbRigth.Name = "wbRigth";
            this.wbRigth.ScrollBarsEnabled = false;
            this.wbRigth.Size = new System.Drawing.Size(180, 457);
            this.wbRigth.TabIndex = 26;
            this.wbRigth.Visible = false;
            this.wbRigth.WebBrowserShortcutsEnabled = false;
            this.wbRigth.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // timerRefreshAdvertisement
            // 
            this.timerRefreshAdvertisement.Interval = 30000;
            this.timerRefreshAdvertisement.Tick += new System.EventHandler(this.timerRefreshAdvertisement_Tick);
            // 
            // SetUp
            // 
            this.SetUp.BackColor = System.Drawing.Color.Transparent;
            this.SetUp.FlatAppearance.BorderSize = 0;
            this.SetUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.SetUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.SetUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetUp.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SetUp.ForeColor = System.Drawing.Color.White;
            this.SetUp.Image = global::demo1.Properties.Resources.设置;
            this.SetUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SetUp.Location = new System.Drawing.Point(2, 515);
            this.SetUp.Name = "SetUp";
            this.SetUp.Size = new System.Drawing.Size(157, 25);
            this.SetUp.TabIndex = 27;
            this.SetUp.Text = "        设置";
            this.SetUp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SetUp.UseVisualStyleBackColor = false;
            this.SetUp.Click += new System.EventHandler(this.SetUp_Click);
            this.SetUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.SetUp.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.SetUp.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btShare
            // 
            this.btShare.BackColor = System.Drawing.Color.Transparent;
            this.btShare.FlatAppearance.BorderSize = 0;
            this.btShare.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btShare.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btShare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btShare.Image = global::demo1.Properties.Resources.分享1;
            this.btShare.Location = new System.Drawing.Point(609, 291);
            this.btShare.Name = "btShare";
            this.btShare.Size = new System.Drawing.Size(32, 23);
            this.btShare.TabIndex = 28;
            this.btShare.UseVisualStyleBackColor = false;
            this.btShare.Click += new System.EventHandler(this.btShare_Click);
            this.btShare.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btShare_MouseDown);
            this.btShare.MouseEnter += new System.EventHandler(this.btShare_MouseEnter);
            this.btShare.MouseLeave += new System.EventHandler(this.btShare_MouseLeave);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(192)))), ((int)(((byte)(188)))));
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(191)))), ((int)(((byte)(189)))));
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(220)))), ((int)(((byte)(218)))));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(853, 289);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 27);
            this.button1.TabIndex = 29;
            this.button1.Text = "模拟投注";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btLuckyDraw
            // 
            this.btLuckyDraw.BackColor = System.Drawing.Color.Transparent;
            this.btLuckyDraw.FlatAppearance.BorderSize = 0;
            this.btLuckyDraw.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLuckyDraw.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLuckyDraw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLuckyDraw.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btLuckyDraw.ForeColor = System.Drawing.Color.White;
            this.btLuckyDraw.Image = global::demo1.Properties.Resources.抽奖;
            this.btLuckyDraw.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLuckyDraw.Location = new System.Drawing.Point(2, 431);
            this.btLuckyDraw.Name = "btLuckyDraw";
            this.btLuckyDraw.Size = new System.Drawing.Size(157, 25);
            this.btLuckyDraw.TabIndex = 30;
            this.btLuckyDraw.Text = "        抽奖活动";
            this.btLuckyDraw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLuckyDraw.UseVisualStyleBackColor = false;
            this.btLuckyDraw.Click += new System.EventHandler(this.btLuckyDraw_Click);
            this.btLuckyDraw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.btLuckyDraw.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btLuckyDraw.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Image = global::demo1.Properties.Resources.赠送积分;
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Location = new System.Drawing.Point(1, 473);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(157, 25);
            this.button3.TabIndex = 31;
            this.button3.Text = "        积分赠送";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.button3.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.button3.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // lbCode
            // 
            this.lbCode.BackColor = System.Drawing.Color.Transparent;
            this.lbCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(192)))), ((int)(((byte)(188)))));
            this.lbCode.Location = new System.Drawing.Point(1, 250);
            this.lbCode.Name = "lbCode";
            this.lbCode.Size = new System.Drawing.Size(157, 17);
            this.lbCode.TabIndex = 32;
            this.lbCode.Text = "邀请码：";
            this.lbCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wbLeft
            // 
            this.wbLeft.AllowNavigation = false;
            this.wbLeft.AllowWebBrowserDrop = false;
            this.wbLeft.IsWebBrowserContextMenuEnabled = false;
            this.wbLeft.Location = new System.Drawing.Point(2, 546);
            this.wbLeft.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbLeft.Name = "wbLeft";
            this.wbLeft.ScrollBarsEnabled = false;
            this.wbLeft.Size = new System.Drawing.Size(156, 204);
            this.wbLeft.TabIndex = 33;
            this.wbLeft.Visible = false;
            this.wbLeft.WebBrowserShortcutsEnabled = false;
            this.wbLeft.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser2_DocumentCompleted);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BackgroundImage = global::demo1.Properties.Resources.From2;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1200, 750);
            this.Controls.Add(this.wbLeft);
            this.Controls.Add(this.lbCode);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btLuckyDraw);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btShare);
            this.Controls.Add(this.SetUp);
            this.Controls.Add(this.wbRigth);
            this.Controls.Add(this.lvHistoricalLottery);
            this.Controls.Add(this.btRecharge);
            this.Controls.Add(this.btSign);
            this.Controls.Add(this.btHeiLongJiang);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btTianJing);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.btChangePassWork);
            this.Controls.Add(this.btXingJiang);
            this.Controls.Add(this.btYunNan);
            this.Controls.Add(this.lbRemainingTime);
            this.Controls.Add(this.btChongQing);
            this.Controls.Add(this.lbUserName);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btHistoricalRecord);
            this.Controls.Add(this.pbMinimize);
            this.Controls.Add(this.pbClose);
            this.Controls.Add(this.lbNum5);
            this.Controls.Add(this.lbNum4);
            this.Controls.Add(this.lbNum3);
            this.Controls.Add(this.lbNum2);
            this.Controls.Add(this.lbNum1);
            this.Controls.Add(this.lbExpert);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.listBox);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "历史王独胆计划";
            this.TransparencyKey = System.Drawing.Color.Gainsboro;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbRemainingTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbUserName;
        private System.Windows.Forms.Label lbExpert;
        private System.Windows.Forms.Timer timerExpert;
        private System.Windows.Forms.ListBox listBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btChangePassWork;
        private System.Windows.Forms.Label lbNum1;
        private System.Windows.Forms.Label lbNum2;
        private System.Windows.Forms.Label lbNum3;
        private System.Windows.Forms.Label lbNum4;
        private System.Windows.Forms.Label lbNum5;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.PictureBox pbMinimize;
        private System.Windows.Forms.Button btHistoricalRecord;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Timer timerCountDown;
        private System.Windows.Forms.Button btChongQing;
        private System.Windows.Forms.Button btYunNan;
        private System.Windows.Forms.Button btXingJiang;
        private System.Windows.Forms.Button btTianJing;
        private System.Windows.Forms.Timer timerHomePageErrorRefresh;
        private System.Windows.Forms.Button btHeiLongJiang;
        private System.Windows.Forms.Button btSign;
        private System.Windows.Forms.Button btRecharge;
        private System.Windows.Forms.ListView lvHistoricalLottery;
        private System.Windows.Forms.ColumnHeader text;
        private System.Windows.Forms.ColumnHeader Num;
        private System.Windows.Forms.Timer timerUseEnd;
        private System.Windows.Forms.WebBrowser wbRigth;
        private System.Windows.Forms.Timer timerRefreshAdvertisement;
        private System.Windows.Forms.Button SetUp;
        private System.Windows.Forms.Button btShare;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btLuckyDraw;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lbCode;
        private System.Windows.Forms.WebBrowser wbLeft;
    }
}
