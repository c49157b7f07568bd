 namespace LikeSpider
{
    partial class ServerUrl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerUrl));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lisRunInfoYm = new System.Windows.Forms.ListView();
            this.sid = new System.Windows.Forms.ColumnHeader();
            this.sTime = new System.Windows.Forms.ColumnHeader();
            this.option = new System.Windows.Forms.ColumnHeader();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblYmid = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.chkAutoGet = new System.Windows.Forms.CheckBox();
            this.btnGetDomain = new System.Windows.Forms.Button();
            this.chkWhile = new System.Windows.Forms.CheckBox();
            this.btnYmCreate = new System.Windows.Forms.Button();
            this.txtTimeYm = new System.Windows.Forms.TextBox();
            this.txtYmNum = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lisvYm = new System.Windows.Forms.ListView();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.UserID = new System.Windows.Forms.ColumnHeader();
            this.RenWuID = new System.Windows.Forms.ColumnHeader();
            this.ErMuluLength = new System.Windows.Forms.ColumnHeader();
            this.ErMuluType = new System.Windows.Forms.ColumnHeader();
            this.ErMuluQian = new System.Windows.Forms.ColumnHeader();
            this.SanMuluLength = new System.Windows.Forms.ColumnHeader();
            this.SanMuluType = new System.Windows.Forms.ColumnHeader();
            this.SanMuluQian = new System.Windows.Forms.ColumnHeader();
            this.HtmlType = new System.Windows.Forms.ColumnHeader();
            this.YmNum = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lisRunInfoMl = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblMlid = new System.Windows.Forms.Label();
            this.chkAutoMl = new System.Windows.Forms.CheckBox();
            this.chkWhileMl = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTimeMl = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMuluNum = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnStopMl = new System.Windows.Forms.Button();
            this.btnMuluCreate = new System.Windows.Forms.Button();
            this.btnGetMulu = new System.Windows.Forms.Button();
            this.lisvMulu = new System.Windows.Forms.ListView();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.Mlnum = new System.Windows.Forms.ColumnHeader();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lisRunInfoCs = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCsid = new System.Windows.Forms.Label();
            this.chkAutoCs = new System.Windows.Forms.CheckBox();
            this.chkWhileCs = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnStopCs = new System.Windows.Forms.Button();
            this.btnCanshu = new System.Windows.Forms.Button();
            this.btnGetCanshu = new System.Windows.Forms.Button();
            this.txtTimeCs = new System.Windows.Forms.TextBox();
            this.txtCsNum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lisvCanshu = new System.Windows.Forms.ListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.CsNum = new System.Windows.Forms.ColumnHeader();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(701, 515);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lisRunInfoYm);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.lisvYm);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(693, 489);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Ym";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lisRunInfoYm
            // 
            this.lisRunInfoYm.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lisRunInfoYm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lisRunInfoYm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.sid,
            this.sTime,
            this.option});
            this.lisRunInfoYm.Dock = System.Windows.Forms.DockStyle.Top;
            this.lisRunInfoYm.ForeColor = System.Drawing.Color.LimeGreen;
            this.lisRunInfoYm.Location = new System.Drawing.Point(0, 355);
            this.lisRunInfoYm.Name = "lisRunInfoYm";
            this.lisRunInfoYm.Size = new System.Drawing.Size(693, 134);
            this.lisRunInfoYm.TabIndex = 26;
            this.lisRunInfoYm.UseCompatibleStateImageBehavior = false;
            this.lisRunInfoYm.View = System.Windows.Forms.View.Details;
            // 
            // sid
            // 
            this.sid.Text = "序号";
            this.sid.Width = 0;
            // 
            // sTime
            // 
            this.sTime.Text = "执行时间";
            this.sTime.Width = 100;
            // 
            // option
            // 
            this.option.Text = "操作内容";
            this.option.Width = 480;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblYmid);
            this.groupBox3.Controls.Add(this.btnStop);
            this.groupBox3.Controls.Add(this.chkAutoGet);
            this.groupBox3.Controls.Add(this.btnGetDomain);
            this.groupBox3.Controls.Add(this.chkWhile);
            this.groupBox3.Controls.Add(this.btnYmCreate);
            this.groupBox3.Controls.Add(this.txtTimeYm);
            this.groupBox3.Controls.Add(this.txtYmNum);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 300);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(693, 55);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            // 
            // lblYmid
            // 
            this.lblYmid.AutoSize = true;
            this.lblYmid.Location = new System.Drawing.Point(440, 27);
            this.lblYmid.Name = "lblYmid";
            this.lblYmid.Size = new System.Drawing.Size(0, 12);
            this.lblYmid.TabIndex = 25;
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(631, 14);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(54, 35);
            this.btnStop.TabIndex = 0;
            this.btnStop.Text = "停止";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // chkAutoGet
            // 
            this.chkAutoGet.AutoSize = true;
            this.chkAutoGet.Location = new System.Drawing.Point(337, 24);
            this.chkAutoGet.Name = "chkAutoGet";
            this.chkAutoGet.Size = new System.Drawing.Size(96, 16);
            this.chkAutoGet.TabIndex = 24;
            this.chkAutoGet.Text = "自动获取任务";
            this.chkAutoGet.UseVisualStyleBackColor = true;
            // 
            // btnGetDomain
            // 
            this.btnGetDomain.Location = new System.Drawing.Point(498, 14);
            this.btnGetDomain.Name = "btnGetDomain";
            this.btnGetDomain.Size = new System.Drawing.Size(71, 35);
            this.btnGetDomain.TabIndex = 0;
            this.btnGetDomain.Text = "获取任务";
            this.btnGetDomain.UseVisualStyleBackColor = true;
            this.btnGetDomain.Click += new System.EventHandler(this.btnGetDomain_Click);
            // 
            // chkWhile
            // 
            this.chkWhile.AutoSize = true;
            this.chkWhile.Location = new System.Drawing.Point(261, 24);
            this.chkWhile.Name = "chkWhile";
            this.chkWhile.Size = new System.Drawing.Size(72, 16);
            this.chkWhile.TabIndex = 24;
            this.chkWhile.Text = "循环模式";
            this.chkWhile.UseVisualStyleBackColor = true;
            // 
            // btnYmCreate
            // 
            this.btnYmCreate.Location = new System.Drawing.Point(573, 14);
            this.btnYmCreate.Name = "btnYmCreate";
            this.btnYmCreate.Size = new System.Drawing.Size(54, 35);
            this.btnYmCreate.TabIndex = 0;
            this.btnYmCreate.Text = "开始";
            this.btnYmCreate.UseVisualStyleBackColor = true;
            this.btnYmCreate.Click += new System.EventHandler(this.btnYmCreate_Click);
            // 
            // txtTimeYm
            // 
            this.txtTimeYm.Location = new System.Drawing.Point(194, 22);
            this.txtTimeYm.Name = "txtTimeYm";
            this.txtTimeYm.Size = new System.Drawing.Size(30, 21);
            this.txtTimeYm.TabIndex = 22;
            this.txtTimeYm.Text = "30";
            // 
            // txtYmNum
            // 
            this.txtYmNum.Location = new System.Drawing.Point(68, 22);
            this.txtYmNum.Name = "txtYmNum";
            this.txtYmNum.Size = new System.Drawing.Size(53, 21);
            this.txtYmNum.TabIndex = 8;
            this.txtYmNum.Text = "100";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(228, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 23;
            this.label7.Text = "分；";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "生成数：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(125, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 23;
            this.label6.Text = "间隔时间：";
            // 
            // lisvYm
            // 
            this.lisvYm.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lisvYm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lisvYm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.UserID,
            this.RenWuID,
            this.ErMuluLength,
            this.ErMuluType,
            this.ErMuluQian,
            this.SanMuluLength,
            this.SanMuluType,
            this.SanMuluQian,
            this.HtmlType,
            this.YmNum});
            this.lisvYm.Dock = System.Windows.Forms.DockStyle.Top;
            this.lisvYm.FullRowSelect = true;
            this.lisvYm.GridLines = true;
            this.lisvYm.Location = new System.Drawing.Point(0, 0);
            this.lisvYm.Margin = new System.Windows.Forms.Padding(0);
            this.lisvYm.Name = "lisvYm";
            this.lisvYm.Size = new System.Drawing.Size(693, 300);
            this.lisvYm.TabIndex = 7;
            this.lisvYm.UseCompatibleStateImageBehavior = false;
            this.lisvYm.View = System.Windows.Forms.View.Details;
            // 
            // id
            // 
            this.id.Text = "编号";
            this.id.Width = 40;
            // 
            // UserID
            // 
            this.UserID.Text = "用户帐号";
            this.UserID.Width = 100;
            // 
            // RenWuID
            // 
            this.RenWuID.Text = "任务编号";
            // 
            // ErMuluLength
            // 
            this.ErMuluLength.Text = "二级长度";
            // 
            // ErMuluType
            // 
            this.ErMuluType.Text = "二级类型";
            // 
            // ErMuluQian
            // 
            this.ErMuluQian.Text = "二级前缀";
            // 
            // SanMuluLength
            // 
            this.SanMuluLength.Text = "三级长度";
            // 
            // SanMuluType
            // 
            this.SanMuluType.Text = "三级类型";
            // 
            // SanMuluQian
            // 
            this.SanMuluQian.Text = "三级前缀";
            // 
            // HtmlType
            // 
            this.HtmlType.Text = "HtmlType";
            // 
            // YmNum
            // 
            this.YmNum.Text = "生成数";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lisRunInfoMl);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.lisvMulu);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(693, 489);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Ml";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lisRunInfoMl
            // 
            this.lisRunInfoMl.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lisRunInfoMl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lisRunInfoMl.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lisRunInfoMl.Dock = System.Windows.Forms.DockStyle.Top;
            this.lisRunInfoMl.ForeColor = System.Drawing.Color.LimeGreen;
            this.lisRunInfoMl.Location = new System.Drawing.Point(0, 355);
            this.lisRunInfoMl.Name = "lisRunInfoMl";
            this.lisRunInfoMl.Size = new System.Drawing.Size(693, 134);
            this.lisRunInfoMl.TabIndex = 29;
            this.lisRunInfoMl.UseCompatibleStateImageBehavior = false;
            this.lisRunInfoMl.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "序号";
            this.columnHeader2.Width = 0;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "执行时间";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "操作内容";
            this.columnHeader4.Width = 480;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblMlid);
            this.groupBox2.Controls.Add(this.chkAutoMl);
            this.groupBox2.Controls.Add(this.chkWhileMl);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtTimeMl);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtMuluNum);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btnStopMl);
            this.groupBox2.Controls.Add(this.btnMuluCreate);
            this.groupBox2.Controls.Add(this.btnGetMulu);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 300);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(693, 55);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            // 
            // lblMlid
            // 
            this.lblMlid.AutoSize = true;
            this.lblMlid.Location = new System.Drawing.Point(444, 24);
            this.lblMlid.Name = "lblMlid";
            this.lblMlid.Size = new System.Drawing.Size(0, 12);
            this.lblMlid.TabIndex = 29;
            // 
            // chkAutoMl
            // 
            this.chkAutoMl.AutoSize = true;
            this.chkAutoMl.Location = new System.Drawing.Point(346, 22);
            this.chkAutoMl.Name = "chkAutoMl";
            this.chkAutoMl.Size = new System.Drawing.Size(96, 16);
            this.chkAutoMl.TabIndex = 28;
            this.chkAutoMl.Text = "自动获取任务";
            this.chkAutoMl.UseVisualStyleBackColor = true;
            // 
            // chkWhileMl
            // 
            this.chkWhileMl.AutoSize = true;
            this.chkWhileMl.Location = new System.Drawing.Point(269, 22);
            this.chkWhileMl.Name = "chkWhileMl";
            this.chkWhileMl.Size = new System.Drawing.Size(72, 16);
            this.chkWhileMl.TabIndex = 27;
            this.chkWhileMl.Text = "循环模式";
            this.chkWhileMl.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(235, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 26;
            this.label8.Text = "分；";
            // 
            // txtTimeMl
            // 
            this.txtTimeMl.Location = new System.Drawing.Point(194, 20);
            this.txtTimeMl.Name = "txtTimeMl";
            this.txtTimeMl.Size = new System.Drawing.Size(36, 21);
            this.txtTimeMl.TabIndex = 24;
            this.txtTimeMl.Text = "30";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(124, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 25;
            this.label5.Text = "间隔时间：";
            // 
            // txtMuluNum
            // 
            this.txtMuluNum.Location = new System.Drawing.Point(66, 20);
            this.txtMuluNum.Name = "txtMuluNum";
            this.txtMuluNum.Size = new System.Drawing.Size(53, 21);
            this.txtMuluNum.TabIndex = 20;
            this.txtMuluNum.Text = "100";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 21;
            this.label4.Text = "生成数：";
            // 
            // btnStopMl
            // 
            this.btnStopMl.Location = new System.Drawing.Point(632, 12);
            this.btnStopMl.Name = "btnStopMl";
            this.btnStopMl.Size = new System.Drawing.Size(53, 35);
            this.btnStopMl.TabIndex = 12;
            this.btnStopMl.Text = "停止";
            this.btnStopMl.UseVisualStyleBackColor = true;
            this.btnStopMl.Click += new System.EventHandler(this.btnStopMl_Click);
            // 
            // btnMuluCreate
            // 
            this.btnMuluCreate.Location = new System.Drawing.Point(574, 12);
            this.btnMuluCreate.Name = "btnMuluCreate";
            this.btnMuluCreate.Size = new System.Drawing.Size(53, 35);
            this.btnMuluCreate.TabIndex = 12;
            this.btnMuluCreate.Text = "开始";
            this.btnMuluCreate.UseVisualStyleBackColor = true;
            this.btnMuluCreate.Click += new System.EventHandler(this.btnMuluCreate_Click);
            // 
            // btnGetMulu
            // 
            this.btnGetMulu.Location = new System.Drawing.Point(496, 12);
            this.btnGetMulu.Name = "btnGetMulu";
            this.btnGetMulu.Size = new System.Drawing.Size(73, 35);
            this.btnGetMulu.TabIndex = 12;
            this.btnGetMulu.Text = "获取任务";
            this.btnGetMulu.UseVisualStyleBackColor = true;
            this.btnGetMulu.Click += new System.EventHandler(this.btnGetMulu_Click);
            // 
            // lisvMulu
            // 
            this.lisvMulu.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lisvMulu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lisvMulu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader30,
            this.columnHeader31,
            this.columnHeader32,
            this.columnHeader33,
            this.columnHeader34,
            this.columnHeader35,
            this.columnHeader36,
            this.columnHeader37,
            this.columnHeader38,
            this.columnHeader39,
            this.Mlnum});
            this.lisvMulu.Dock = System.Windows.Forms.DockStyle.Top;
            this.lisvMulu.FullRowSelect = true;
            this.lisvMulu.GridLines = true;
            this.lisvMulu.Location = new System.Drawing.Point(0, 0);
            this.lisvMulu.Margin = new System.Windows.Forms.Padding(0);
            this.lisvMulu.Name = "lisvMulu";
            this.lisvMulu.Size = new System.Drawing.Size(693, 300);
            this.lisvMulu.TabIndex = 27;
            this.lisvMulu.UseCompatibleStateImageBehavior = false;
            this.lisvMulu.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "编号";
            this.columnHeader30.Width = 40;
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "用户帐号";
            this.columnHeader31.Width = 100;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "任务编号";
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "二级长度";
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "二级类型";
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "二级前缀";
            // 
            // columnHeader36
            // 
            this.columnHeader36.Text = "三级长度";
            // 
            // columnHeader37
            // 
            this.columnHeader37.Text = "三级类型";
            // 
            // columnHeader38
            // 
            this.columnHeader38.Text = "三级前缀";
            // 
            // columnHeader39
            // 
            this.columnHeader39.Text = "HtmlType";
            // 
            // Mlnum
            // 
            this.Mlnum.Text = "生成数";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lisRunInfoCs);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.lisvCanshu);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(693, 489);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Cs";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lisRunInfoCs
            // 
            this.lisRunInfoCs.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lisRunInfoCs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lisRunInfoCs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lisRunInfoCs.Dock = System.Windows.Forms.DockStyle.Top;
            this.lisRunInfoCs.ForeColor = System.Drawing.Color.LimeGreen;
            this.lisRunInfoCs.Location = new System.Drawing.Point(0, 355);
            this.lisRunInfoCs.Name = "lisRunInfoCs";
            this.lisRunInfoCs.Size = new System.Drawing.Size(693, 134);
            this.lisRunInfoCs.TabIndex = 30;
            this.lisRunInfoCs.UseCompatibleStateImageBehavior = false;
            this.lisRunInfoCs.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "序号";
            this.columnHeader5.Width = 0;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "执行时间";
            this.columnHeader6.Width = 100;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "操作内容";
            this.columnHeader7.Width = 480;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCsid);
            this.groupBox1.Controls.Add(this.chkAutoCs);
            this.groupBox1.Controls.Add(this.chkWhileCs);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.btnStopCs);
            this.groupBox1.Controls.Add(this.btnCanshu);
            this.groupBox1.Controls.Add(this.btnGetCanshu);
            this.groupBox1.Controls.Add(this.txtTimeCs);
            this.groupBox1.Controls.Add(this.txtCsNum);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 300);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(693, 55);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            // 
            // lblCsid
            // 
            this.lblCsid.AutoSize = true;
            this.lblCsid.Location = new System.Drawing.Point(428, 24);
            this.lblCsid.Name = "lblCsid";
            this.lblCsid.Size = new System.Drawing.Size(0, 12);
            this.lblCsid.TabIndex = 32;
            // 
            // chkAutoCs
            // 
            this.chkAutoCs.AutoSize = true;
            this.chkAutoCs.Location = new System.Drawing.Point(332, 24);
            this.chkAutoCs.Name = "chkAutoCs";
            this.chkAutoCs.Size = new System.Drawing.Size(96, 16);
            this.chkAutoCs.TabIndex = 31;
            this.chkAutoCs.Text = "自动获取任务";
            this.chkAutoCs.UseVisualStyleBackColor = true;
            // 
            // chkWhileCs
            // 
            this.chkWhileCs.AutoSize = true;
            this.chkWhileCs.Location = new System.Drawing.Point(257, 24);
            this.chkWhileCs.Name = "chkWhileCs";
            this.chkWhileCs.Size = new System.Drawing.Size(72, 16);
            this.chkWhileCs.TabIndex = 30;
            this.chkWhileCs.Text = "循环模式";
            this.chkWhileCs.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(225, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 29;
            this.label9.Text = "分；";
            // 
            // btnStopCs
            // 
            this.btnStopCs.Location = new System.Drawing.Point(638, 13);
            this.btnStopCs.Name = "btnStopCs";
            this.btnStopCs.Size = new System.Drawing.Size(52, 35);
            this.btnStopCs.TabIndex = 18;
            this.btnStopCs.Text = "停止";
            this.btnStopCs.UseVisualStyleBackColor = true;
            this.btnStopCs.Click += new System.EventHandler(this.btnStopCs_Click);
            // 
            // btnCanshu
            // 
            this.btnCanshu.Location = new System.Drawing.Point(583, 13);
            this.btnCanshu.Name = "btnCanshu";
            this.btnCanshu.Size = new System.Drawing.Size(52, 35);
            this.btnCanshu.TabIndex = 18;
            this.btnCanshu.Text = "开始";
            this.btnCanshu.UseVisualStyleBackColor = true;
            this.btnCanshu.Click += new System.EventHandler(this.btnCanshu_Click);
            // 
            // btnGetCanshu
            // 
            this.btnGetCanshu.Location = new System.Drawing.Point(502, 13);
            this.btnGetCanshu.Name = "btnGetCanshu";
            this.btnGetCanshu.Size = new System.Drawing.Size(78, 35);
            this.btnGetCanshu.TabIndex = 18;
            this.btnGetCanshu.Text = "获取任务";
            this.btnGetCanshu.UseVisualStyleBackColor = true;
            this.btnGetCanshu.Click += new System.EventHandler(this.btnGetCanshu_Click);
            // 
            // txtTimeCs
            // 
            this.txtTimeCs.Location = new System.Drawing.Point(188, 22);
            this.txtTimeCs.Name = "txtTimeCs";
            this.txtTimeCs.Size = new System.Drawing.Size(34, 21);
            this.txtTimeCs.TabIndex = 20;
            this.txtTimeCs.Text = "30";
            // 
            // txtCsNum
            // 
            this.txtCsNum.Location = new System.Drawing.Point(64, 22);
            this.txtCsNum.Name = "txtCsNum";
            this.txtCsNum.Size = new System.Drawing.Size(53, 21);
            this.txtCsNum.TabIndex = 20;
            this.txtCsNum.Text = "100";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(120, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "间隔时间：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 21;
            this.label3.Text = "生成数：";
            // 
            // lisvCanshu
            // 
            this.lisvCanshu.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lisvCanshu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lisvCanshu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader1,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.CsNum});
            this.lisvCanshu.Dock = System.Windows.Forms.DockStyle.Top;
            this.lisvCanshu.FullRowSelect = true;
            this.lisvCanshu.GridLines = true;
            this.lisvCanshu.Location = new System.Drawing.Point(0, 0);
            this.lisvCanshu.Name = "lisvCanshu";
            this.lisvCanshu.Size = new System.Drawing.Size(693, 300);
            this.lisvCanshu.TabIndex = 24;
            this.lisvCanshu.UseCompatibleStateImageBehavior = false;
            this.lisvCanshu.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "编号";
            this.columnHeader10.Width = 40;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "用户帐号";
            this.columnHeader11.Width = 110;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "任务编号";
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "固定前缀";
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "参数长度";
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "参数类型";
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "间隔符";
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "参数长度";
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "参数类型";
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "固定后缀";
            // 
            // CsNum
            // 
            this.CsNum.Text = "生成数";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ServerUrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 514);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(717, 552);
            this.MinimumSize = new System.Drawing.Size(717, 552);
            this.Name = "ServerUrl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FanSpider V1.1";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnGetDomain;

        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox txtYmNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCsNum;
        private System.Windows.Forms.Button btnGetCanshu;
        private System.Windows.Forms.ListView lisvYm;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader UserID;
        private System.Windows.Forms.ColumnHeader ErMuluLength;
        private System.Windows.Forms.ColumnHeader ErMuluType;
        private System.Windows.Forms.ColumnHeader ErMuluQian;
        private System.Windows.Forms.ColumnHeader SanMuluLength;
        private System.Windows.Forms.ColumnHeader SanMuluType;
        private System.Windows.Forms.ColumnHeader SanMuluQian;
        private System.Windows.Forms.ColumnHeader HtmlType;
        private System.Windows.Forms.ListView lisvCanshu;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnYmCreate;
        private System.Windows.Forms.ColumnHeader RenWuID;
        private System.Windows.Forms.ListView lisvMulu;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.ColumnHeader columnHeader34;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.ColumnHeader columnHeader36;
        private System.Windows.Forms.ColumnHeader columnHeader37;
        private System.Windows.Forms.ColumnHeader columnHeader38;
        private System.Windows.Forms.ColumnHeader columnHeader39;
        private System.Windows.Forms.Button btnCanshu;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.TextBox txtTimeCs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTimeYm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkAutoGet;
        private System.Windows.Forms.CheckBox chkWhile;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnStopCs;
        private System.Windows.Forms.CheckBox chkAutoCs;
        private System.Windows.Forms.CheckBox chkWhileCs;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ColumnHeader YmNum;
        private System.Windows.Forms.ColumnHeader Mlnum;
        private System.Windows.Forms.ColumnHeader CsNum;
        private System.Windows.Forms.ListView lisRunInfoYm;
        private System.Windows.Forms.ColumnHeader sid;
        private System.Windows.Forms.ColumnHeader sTime;
        private System.Windows.Forms.ColumnHeader option;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListView lisRunInfoMl;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkAutoMl;
        private System.Windows.Forms.CheckBox chkWhileMl;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTimeMl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMuluNum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnStopMl;
        private System.Windows.Forms.Button btnMuluCreate;
        private System.Windows.Forms.Button btnGetMulu;
        private System.Windows.Forms.ListView lisRunInfoCs;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label lblYmid;
        private System.Windows.Forms.Label lblMlid;
        private System.Windows.Forms.Label lblCsid;
        private System.Windows.Forms.Timer timer1;
    }
}
