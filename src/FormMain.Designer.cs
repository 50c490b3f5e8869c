namespace wangpanjiexi5._0
{
    public partial class FormMain
    {
        /// <summary>
        /// The window layout: the login row, the four tab pages, the menu, the status strip and the tray icon.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.版本信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.检测更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.username115 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.password115 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtuserId = new System.Windows.Forms.TextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.tabcontrol1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.addressformany = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dianxinradioButton = new System.Windows.Forms.RadioButton();
            this.wangtongradioButton = new System.Windows.Forms.RadioButton();
            this.beifenradioButton = new System.Windows.Forms.RadioButton();
            this.button12 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.dtgAddressMessage = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rtboxInfo1 = new System.Windows.Forms.TextBox();
            this.comboBox_enforce = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.txtsha1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtfileSize = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtfileName = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txt_enforce_many = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button14 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dtgsha1dataGridView = new System.Windows.Forms.DataGridView();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rtboxInfo2 = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.txtUseName = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPassWord = new System.Windows.Forms.TextBox();
            this.button25 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.dtgUserMessage = new System.Windows.Forms.DataGridView();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pzGetSpace = new System.Windows.Forms.CheckBox();
            this.pzUpload = new System.Windows.Forms.CheckBox();
            this.pzShare = new System.Windows.Forms.CheckBox();
            this.pzSendFiles = new System.Windows.Forms.CheckBox();
            this.pzForum = new System.Windows.Forms.CheckBox();
            this.pzTopic = new System.Windows.Forms.CheckBox();
            this.pzMarket = new System.Windows.Forms.CheckBox();
            this.pzCenter = new System.Windows.Forms.CheckBox();
            this.pzFriends = new System.Windows.Forms.CheckBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.btnPause = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rtboxInfo3 = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.button38 = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.button39 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dtgGridViewRecord = new System.Windows.Forms.DataGridView();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox_record_share = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox_record_method = new System.Windows.Forms.ComboBox();
            this.button35 = new System.Windows.Forms.Button();
            this.rtboxInfo4 = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssMainRuntimes = new System.Windows.Forms.ToolStripStatusLabel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.还原ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.timerScan = new System.Windows.Forms.Timer(this.components);
            this.timerRun1s = new System.Windows.Forms.Timer(this.components);
            this.timerRest = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAddressMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgsha1dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgUserMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgGridViewRecord)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.配置ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            // 
            // 配置ToolStripMenuItem
            // 
            this.配置ToolStripMenuItem.Name = "配置ToolStripMenuItem";
            this.配置ToolStripMenuItem.Text = "配置";
            this.配置ToolStripMenuItem.Click += new System.EventHandler(this.配置ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Text = "帮助";
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使用说明ToolStripMenuItem,
            this.版本信息ToolStripMenuItem,
            this.检测更新ToolStripMenuItem});
            // 
            // 使用说明ToolStripMenuItem
            // 
            this.使用说明ToolStripMenuItem.Name = "使用说明ToolStripMenuItem";
            this.使用说明ToolStripMenuItem.Text = "使用说明";
            this.使用说明ToolStripMenuItem.Click += new System.EventHandler(this.使用说明ToolStripMenuItem_Click);
            // 
            // 版本信息ToolStripMenuItem
            // 
            this.版本信息ToolStripMenuItem.Name = "版本信息ToolStripMenuItem";
            this.版本信息ToolStripMenuItem.Text = "版本信息";
            this.版本信息ToolStripMenuItem.Click += new System.EventHandler(this.版本信息ToolStripMenuItem_Click);
            // 
            // 检测更新ToolStripMenuItem
            // 
            this.检测更新ToolStripMenuItem.Name = "检测更新ToolStripMenuItem";
            this.检测更新ToolStripMenuItem.Text = "检测更新";
            this.检测更新ToolStripMenuItem.Click += new System.EventHandler(this.检测更新ToolStripMenuItem_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.username115);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.password115);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.txtuserId);
            this.panel3.Controls.Add(this.button10);
            this.panel3.Controls.Add(this.comboBox3);
            this.panel3.Location = new System.Drawing.Point(0, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(820, 32);
            this.panel3.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 9);
            this.label8.Name = "label8";
            this.label8.TabIndex = 1;
            this.label8.Text = "115账号";
            this.label8.AutoSize = true;
            // 
            // username115
            // 
            this.username115.Location = new System.Drawing.Point(60, 5);
            this.username115.Name = "username115";
            this.username115.Size = new System.Drawing.Size(130, 20);
            this.username115.TabIndex = 2;
            this.username115.FormattingEnabled = true;
            this.username115.SelectedIndexChanged += new System.EventHandler(this.username115_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(200, 9);
            this.label9.Name = "label9";
            this.label9.TabIndex = 3;
            this.label9.Text = "密码";
            this.label9.AutoSize = true;
            // 
            // password115
            // 
            this.password115.Location = new System.Drawing.Point(236, 5);
            this.password115.Name = "password115";
            this.password115.Size = new System.Drawing.Size(110, 21);
            this.password115.TabIndex = 4;
            this.password115.PasswordChar = '*';
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(356, 9);
            this.label10.Name = "label10";
            this.label10.TabIndex = 5;
            this.label10.Text = "用户ID";
            this.label10.AutoSize = true;
            // 
            // txtuserId
            // 
            this.txtuserId.Location = new System.Drawing.Point(402, 5);
            this.txtuserId.Name = "txtuserId";
            this.txtuserId.Size = new System.Drawing.Size(100, 21);
            this.txtuserId.TabIndex = 6;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(512, 4);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(60, 23);
            this.button10.TabIndex = 7;
            this.button10.Text = "登录";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // comboBox3
            // 
            this.comboBox3.Location = new System.Drawing.Point(582, 5);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(160, 20);
            this.comboBox3.TabIndex = 8;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // tabcontrol1
            // 
            this.tabcontrol1.Controls.Add(this.tabPage1);
            this.tabcontrol1.Controls.Add(this.tabPage3);
            this.tabcontrol1.Controls.Add(this.tabPage4);
            this.tabcontrol1.Controls.Add(this.tabPage2);
            this.tabcontrol1.Location = new System.Drawing.Point(0, 62);
            this.tabcontrol1.Name = "tabcontrol1";
            this.tabcontrol1.Size = new System.Drawing.Size(820, 516);
            this.tabcontrol1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.button3);
            this.tabPage1.Controls.Add(this.button4);
            this.tabPage1.Controls.Add(this.button6);
            this.tabPage1.Controls.Add(this.linkLabel1);
            this.tabPage1.Controls.Add(this.dtgAddressMessage);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "下载地址解析";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.comboBox_enforce);
            this.tabPage3.Controls.Add(this.panel4);
            this.tabPage3.Controls.Add(this.panel5);
            this.tabPage3.Controls.Add(this.button13);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.comboBox2);
            this.tabPage3.Controls.Add(this.button14);
            this.tabPage3.Controls.Add(this.button16);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox8);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "sha1收藏";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox12);
            this.tabPage4.Controls.Add(this.groupBox10);
            this.tabPage4.Controls.Add(this.groupBox13);
            this.tabPage4.Controls.Add(this.btnPause);
            this.tabPage4.Controls.Add(this.button30);
            this.tabPage4.Controls.Add(this.groupBox11);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "自动操作";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox14);
            this.tabPage2.Controls.Add(this.groupBox15);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.rtboxInfo4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "记录资源";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.addressformany);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(380, 150);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.Text = "分享链接";
            this.groupBox2.TabStop = false;
            // 
            // addressformany
            // 
            this.addressformany.Location = new System.Drawing.Point(6, 18);
            this.addressformany.Name = "addressformany";
            this.addressformany.Size = new System.Drawing.Size(368, 126);
            this.addressformany.TabIndex = 10;
            this.addressformany.Multiline = true;
            this.addressformany.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.dianxinradioButton);
            this.groupBox3.Controls.Add(this.wangtongradioButton);
            this.groupBox3.Controls.Add(this.beifenradioButton);
            this.groupBox3.Controls.Add(this.button12);
            this.groupBox3.Location = new System.Drawing.Point(392, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(410, 50);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.Text = "解析线路";
            this.groupBox3.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 22);
            this.label4.Name = "label4";
            this.label4.TabIndex = 12;
            this.label4.Text = "线路：";
            this.label4.AutoSize = true;
            // 
            // dianxinradioButton
            // 
            this.dianxinradioButton.Location = new System.Drawing.Point(50, 20);
            this.dianxinradioButton.Name = "dianxinradioButton";
            this.dianxinradioButton.Size = new System.Drawing.Size(55, 20);
            this.dianxinradioButton.TabIndex = 13;
            this.dianxinradioButton.Text = "电信";
            this.dianxinradioButton.Checked = true;
            this.dianxinradioButton.TabStop = true;
            this.dianxinradioButton.UseVisualStyleBackColor = true;
            // 
            // wangtongradioButton
            // 
            this.wangtongradioButton.Location = new System.Drawing.Point(110, 20);
            this.wangtongradioButton.Name = "wangtongradioButton";
            this.wangtongradioButton.Size = new System.Drawing.Size(55, 20);
            this.wangtongradioButton.TabIndex = 14;
            this.wangtongradioButton.Text = "网通";
            this.wangtongradioButton.UseVisualStyleBackColor = true;
            // 
            // beifenradioButton
            // 
            this.beifenradioButton.Location = new System.Drawing.Point(170, 20);
            this.beifenradioButton.Name = "beifenradioButton";
            this.beifenradioButton.Size = new System.Drawing.Size(55, 20);
            this.beifenradioButton.TabIndex = 15;
            this.beifenradioButton.Text = "备份";
            this.beifenradioButton.UseVisualStyleBackColor = true;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(300, 16);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(100, 25);
            this.button12.TabIndex = 16;
            this.button12.Text = "解析下载地址";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(392, 66);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 25);
            this.button2.TabIndex = 17;
            this.button2.Text = "添加链接";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(488, 66);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 25);
            this.button3.TabIndex = 18;
            this.button3.Text = "收藏到网盘";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(584, 66);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(90, 25);
            this.button4.TabIndex = 19;
            this.button4.Text = "删除已收藏";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(680, 66);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(90, 25);
            this.button6.TabIndex = 20;
            this.button6.Text = "导出文件";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(392, 104);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabIndex = 21;
            this.linkLabel1.Text = "使用帮助";
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked_1);
            // 
            // dtgAddressMessage
            // 
            this.dtgAddressMessage.Location = new System.Drawing.Point(6, 162);
            this.dtgAddressMessage.Name = "dtgAddressMessage";
            this.dtgAddressMessage.Size = new System.Drawing.Size(380, 322);
            this.dtgAddressMessage.TabIndex = 22;
            this.dtgAddressMessage.AllowUserToAddRows = false;
            this.dtgAddressMessage.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rtboxInfo1);
            this.groupBox4.Location = new System.Drawing.Point(392, 130);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(410, 354);
            this.groupBox4.TabIndex = 23;
            this.groupBox4.Text = "消息";
            this.groupBox4.TabStop = false;
            // 
            // rtboxInfo1
            // 
            this.rtboxInfo1.Location = new System.Drawing.Point(6, 18);
            this.rtboxInfo1.Name = "rtboxInfo1";
            this.rtboxInfo1.Size = new System.Drawing.Size(398, 330);
            this.rtboxInfo1.TabIndex = 24;
            this.rtboxInfo1.Multiline = true;
            this.rtboxInfo1.ReadOnly = true;
            this.rtboxInfo1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // comboBox_enforce
            // 
            this.comboBox_enforce.Location = new System.Drawing.Point(6, 8);
            this.comboBox_enforce.Name = "comboBox_enforce";
            this.comboBox_enforce.Size = new System.Drawing.Size(240, 20);
            this.comboBox_enforce.TabIndex = 25;
            this.comboBox_enforce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_enforce.FormattingEnabled = true;
            this.comboBox_enforce.SelectedIndexChanged += new System.EventHandler(this.comboBox_enforce_SelectedIndexChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.txtsha1);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.txtfileSize);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.txtfileName);
            this.panel4.Location = new System.Drawing.Point(6, 36);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(380, 90);
            this.panel4.TabIndex = 26;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(0, 6);
            this.label11.Name = "label11";
            this.label11.TabIndex = 27;
            this.label11.Text = "sha1";
            this.label11.AutoSize = true;
            // 
            // txtsha1
            // 
            this.txtsha1.Location = new System.Drawing.Point(60, 3);
            this.txtsha1.Name = "txtsha1";
            this.txtsha1.Size = new System.Drawing.Size(310, 21);
            this.txtsha1.TabIndex = 28;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(0, 34);
            this.label6.Name = "label6";
            this.label6.TabIndex = 29;
            this.label6.Text = "文件大小";
            this.label6.AutoSize = true;
            // 
            // txtfileSize
            // 
            this.txtfileSize.Location = new System.Drawing.Point(60, 31);
            this.txtfileSize.Name = "txtfileSize";
            this.txtfileSize.Size = new System.Drawing.Size(120, 21);
            this.txtfileSize.TabIndex = 30;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(0, 62);
            this.label14.Name = "label14";
            this.label14.TabIndex = 31;
            this.label14.Text = "文件名";
            this.label14.AutoSize = true;
            // 
            // txtfileName
            // 
            this.txtfileName.Location = new System.Drawing.Point(60, 59);
            this.txtfileName.Name = "txtfileName";
            this.txtfileName.Size = new System.Drawing.Size(310, 21);
            this.txtfileName.TabIndex = 32;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txt_enforce_many);
            this.panel5.Location = new System.Drawing.Point(6, 36);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(380, 90);
            this.panel5.TabIndex = 33;
            // 
            // txt_enforce_many
            // 
            this.txt_enforce_many.Location = new System.Drawing.Point(0, 0);
            this.txt_enforce_many.Name = "txt_enforce_many";
            this.txt_enforce_many.Size = new System.Drawing.Size(380, 90);
            this.txt_enforce_many.TabIndex = 34;
            this.txt_enforce_many.Multiline = true;
            this.txt_enforce_many.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(392, 36);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(80, 25);
            this.button13.TabIndex = 35;
            this.button13.Text = "添加";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(392, 72);
            this.label7.Name = "label7";
            this.label7.TabIndex = 36;
            this.label7.Text = "收藏到";
            this.label7.AutoSize = true;
            // 
            // comboBox2
            // 
            this.comboBox2.Location = new System.Drawing.Point(440, 68);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(160, 20);
            this.comboBox2.TabIndex = 37;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(610, 67);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(80, 25);
            this.button14.TabIndex = 38;
            this.button14.Text = "收藏";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(696, 67);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(100, 25);
            this.button16.TabIndex = 39;
            this.button16.Text = "导出sha1";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.dtgsha1dataGridView);
            this.groupBox7.Location = new System.Drawing.Point(6, 132);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(500, 352);
            this.groupBox7.TabIndex = 40;
            this.groupBox7.Text = "sha1列表";
            this.groupBox7.TabStop = false;
            // 
            // dtgsha1dataGridView
            // 
            this.dtgsha1dataGridView.Location = new System.Drawing.Point(6, 18);
            this.dtgsha1dataGridView.Name = "dtgsha1dataGridView";
            this.dtgsha1dataGridView.Size = new System.Drawing.Size(488, 328);
            this.dtgsha1dataGridView.TabIndex = 41;
            this.dtgsha1dataGridView.AllowUserToAddRows = false;
            this.dtgsha1dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rtboxInfo2);
            this.groupBox8.Location = new System.Drawing.Point(512, 132);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(290, 352);
            this.groupBox8.TabIndex = 42;
            this.groupBox8.Text = "消息";
            this.groupBox8.TabStop = false;
            // 
            // rtboxInfo2
            // 
            this.rtboxInfo2.Location = new System.Drawing.Point(6, 18);
            this.rtboxInfo2.Name = "rtboxInfo2";
            this.rtboxInfo2.Size = new System.Drawing.Size(278, 328);
            this.rtboxInfo2.TabIndex = 43;
            this.rtboxInfo2.Multiline = true;
            this.rtboxInfo2.ReadOnly = true;
            this.rtboxInfo2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.panel1);
            this.groupBox12.Location = new System.Drawing.Point(6, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(300, 110);
            this.groupBox12.TabIndex = 44;
            this.groupBox12.Text = "账号";
            this.groupBox12.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.txtUseName);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txtPassWord);
            this.panel1.Controls.Add(this.button25);
            this.panel1.Controls.Add(this.button27);
            this.panel1.Controls.Add(this.button28);
            this.panel1.Controls.Add(this.button26);
            this.panel1.Controls.Add(this.button24);
            this.panel1.Location = new System.Drawing.Point(6, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(288, 88);
            this.panel1.TabIndex = 45;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(0, 6);
            this.label12.Name = "label12";
            this.label12.TabIndex = 46;
            this.label12.Text = "账号";
            this.label12.AutoSize = true;
            // 
            // txtUseName
            // 
            this.txtUseName.Location = new System.Drawing.Point(40, 3);
            this.txtUseName.Name = "txtUseName";
            this.txtUseName.Size = new System.Drawing.Size(120, 21);
            this.txtUseName.TabIndex = 47;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(0, 34);
            this.label13.Name = "label13";
            this.label13.TabIndex = 48;
            this.label13.Text = "密码";
            this.label13.AutoSize = true;
            // 
            // txtPassWord
            // 
            this.txtPassWord.Location = new System.Drawing.Point(40, 31);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Size = new System.Drawing.Size(120, 21);
            this.txtPassWord.TabIndex = 49;
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(170, 2);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(55, 23);
            this.button25.TabIndex = 50;
            this.button25.Text = "添加";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(230, 2);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(55, 23);
            this.button27.TabIndex = 51;
            this.button27.Text = "删除";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(170, 30);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(55, 23);
            this.button28.TabIndex = 52;
            this.button28.Text = "清空";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(230, 30);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(55, 23);
            this.button26.TabIndex = 53;
            this.button26.Text = "保存";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(170, 58);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(55, 23);
            this.button24.TabIndex = 54;
            this.button24.Text = "读取";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.dtgUserMessage);
            this.groupBox10.Location = new System.Drawing.Point(6, 120);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(300, 364);
            this.groupBox10.TabIndex = 55;
            this.groupBox10.Text = "账号列表";
            this.groupBox10.TabStop = false;
            // 
            // dtgUserMessage
            // 
            this.dtgUserMessage.Location = new System.Drawing.Point(6, 18);
            this.dtgUserMessage.Name = "dtgUserMessage";
            this.dtgUserMessage.Size = new System.Drawing.Size(288, 340);
            this.dtgUserMessage.TabIndex = 56;
            this.dtgUserMessage.AllowUserToAddRows = false;
            this.dtgUserMessage.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dtgUserMessage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.panel2);
            this.groupBox13.Location = new System.Drawing.Point(312, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(490, 90);
            this.groupBox13.TabIndex = 57;
            this.groupBox13.Text = "配置项";
            this.groupBox13.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pzGetSpace);
            this.panel2.Controls.Add(this.pzUpload);
            this.panel2.Controls.Add(this.pzShare);
            this.panel2.Controls.Add(this.pzSendFiles);
            this.panel2.Controls.Add(this.pzForum);
            this.panel2.Controls.Add(this.pzTopic);
            this.panel2.Controls.Add(this.pzMarket);
            this.panel2.Controls.Add(this.pzCenter);
            this.panel2.Controls.Add(this.pzFriends);
            this.panel2.Controls.Add(this.comboBox4);
            this.panel2.Location = new System.Drawing.Point(6, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(478, 68);
            this.panel2.TabIndex = 58;
            // 
            // pzGetSpace
            // 
            this.pzGetSpace.Location = new System.Drawing.Point(0, 4);
            this.pzGetSpace.Name = "pzGetSpace";
            this.pzGetSpace.Size = new System.Drawing.Size(90, 20);
            this.pzGetSpace.TabIndex = 59;
            this.pzGetSpace.Text = "摇摇乐";
            this.pzGetSpace.Checked = true;
            this.pzGetSpace.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pzGetSpace.UseVisualStyleBackColor = true;
            // 
            // pzUpload
            // 
            this.pzUpload.Location = new System.Drawing.Point(100, 4);
            this.pzUpload.Name = "pzUpload";
            this.pzUpload.Size = new System.Drawing.Size(90, 20);
            this.pzUpload.TabIndex = 60;
            this.pzUpload.Text = "上传文件";
            this.pzUpload.Checked = true;
            this.pzUpload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pzUpload.UseVisualStyleBackColor = true;
            // 
            // pzShare
            // 
            this.pzShare.Location = new System.Drawing.Point(200, 4);
            this.pzShare.Name = "pzShare";
            this.pzShare.Size = new System.Drawing.Size(90, 20);
            this.pzShare.TabIndex = 61;
            this.pzShare.Text = "一键续期";
            this.pzShare.Checked = true;
            this.pzShare.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pzShare.UseVisualStyleBackColor = true;
            // 
            // pzSendFiles
            // 
            this.pzSendFiles.Location = new System.Drawing.Point(300, 4);
            this.pzSendFiles.Name = "pzSendFiles";
            this.pzSendFiles.Size = new System.Drawing.Size(90, 20);
            this.pzSendFiles.TabIndex = 62;
            this.pzSendFiles.Text = "转存";
            this.pzSendFiles.Checked = true;
            this.pzSendFiles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pzSendFiles.UseVisualStyleBackColor = true;
            // 
            // pzForum
            // 
            this.pzForum.Location = new System.Drawing.Point(0, 36);
            this.pzForum.Name = "pzForum";
            this.pzForum.Size = new System.Drawing.Size(90, 20);
            this.pzForum.TabIndex = 63;
            this.pzForum.Text = "圈子签到";
            this.pzForum.Checked = true;
            this.pzForum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pzForum.UseVisualStyleBackColor = true;
            // 
            // pzTopic
            // 
            this.pzTopic.Location = new System.Drawing.Point(100, 36);
            this.pzTopic.Name = "pzTopic";
            this.pzTopic.Size = new System.Drawing.Size(90, 20);
            this.pzTopic.TabIndex = 64;
            this.pzTopic.Text = "话题";
            this.pzTopic.Checked = true;
            this.pzTopic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pzTopic.UseVisualStyleBackColor = true;
            // 
            // pzMarket
            // 
            this.pzMarket.Location = new System.Drawing.Point(200, 36);
            this.pzMarket.Name = "pzMarket";
            this.pzMarket.Size = new System.Drawing.Size(90, 20);
            this.pzMarket.TabIndex = 65;
            this.pzMarket.Text = "应用市场";
            this.pzMarket.Checked = true;
            this.pzMarket.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pzMarket.UseVisualStyleBackColor = true;
            // 
            // pzCenter
            // 
            this.pzCenter.Location = new System.Drawing.Point(300, 36);
            this.pzCenter.Name = "pzCenter";
            this.pzCenter.Size = new System.Drawing.Size(90, 20);
            this.pzCenter.TabIndex = 66;
            this.pzCenter.Text = "个人中心";
            this.pzCenter.Checked = true;
            this.pzCenter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pzCenter.UseVisualStyleBackColor = true;
            // 
            // pzFriends
            // 
            this.pzFriends.Location = new System.Drawing.Point(400, 36);
            this.pzFriends.Name = "pzFriends";
            this.pzFriends.Size = new System.Drawing.Size(90, 20);
            this.pzFriends.TabIndex = 67;
            this.pzFriends.Text = "好友";
            this.pzFriends.Checked = true;
            this.pzFriends.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pzFriends.UseVisualStyleBackColor = true;
            // 
            // comboBox4
            // 
            this.comboBox4.Location = new System.Drawing.Point(392, 2);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(80, 20);
            this.comboBox4.TabIndex = 68;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "根目录"});
            // 
            // btnPause
            // 
            this.btnPause.Location = new System.Drawing.Point(312, 102);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(90, 28);
            this.btnPause.TabIndex = 69;
            this.btnPause.Text = "启动";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(410, 102);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(90, 28);
            this.button30.TabIndex = 70;
            this.button30.Text = "强制停止";
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Enabled = false;
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rtboxInfo3);
            this.groupBox11.Location = new System.Drawing.Point(312, 136);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(490, 348);
            this.groupBox11.TabIndex = 71;
            this.groupBox11.Text = "消息";
            this.groupBox11.TabStop = false;
            // 
            // rtboxInfo3
            // 
            this.rtboxInfo3.Location = new System.Drawing.Point(6, 18);
            this.rtboxInfo3.Name = "rtboxInfo3";
            this.rtboxInfo3.Size = new System.Drawing.Size(478, 324);
            this.rtboxInfo3.TabIndex = 72;
            this.rtboxInfo3.Multiline = true;
            this.rtboxInfo3.ReadOnly = true;
            this.rtboxInfo3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.checkedListBox1);
            this.groupBox14.Controls.Add(this.button38);
            this.groupBox14.Location = new System.Drawing.Point(6, 6);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(200, 200);
            this.groupBox14.TabIndex = 73;
            this.groupBox14.Text = "账号";
            this.groupBox14.TabStop = false;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Location = new System.Drawing.Point(6, 18);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(188, 148);
            this.checkedListBox1.TabIndex = 74;
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(6, 168);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(188, 25);
            this.button38.TabIndex = 75;
            this.button38.Text = "获取文件夹";
            this.button38.UseVisualStyleBackColor = true;
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.treeView1);
            this.groupBox15.Controls.Add(this.button39);
            this.groupBox15.Location = new System.Drawing.Point(6, 210);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(200, 274);
            this.groupBox15.TabIndex = 76;
            this.groupBox15.Text = "文件夹";
            this.groupBox15.TabStop = false;
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(6, 18);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(188, 218);
            this.treeView1.TabIndex = 77;
            this.treeView1.CheckBoxes = true;
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(6, 242);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(188, 25);
            this.button39.TabIndex = 78;
            this.button39.Text = "记录资源";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dtgGridViewRecord);
            this.groupBox6.Location = new System.Drawing.Point(212, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(590, 300);
            this.groupBox6.TabIndex = 79;
            this.groupBox6.Text = "资源";
            this.groupBox6.TabStop = false;
            // 
            // dtgGridViewRecord
            // 
            this.dtgGridViewRecord.Location = new System.Drawing.Point(6, 18);
            this.dtgGridViewRecord.Name = "dtgGridViewRecord";
            this.dtgGridViewRecord.Size = new System.Drawing.Size(578, 276);
            this.dtgGridViewRecord.TabIndex = 80;
            this.dtgGridViewRecord.AllowUserToAddRows = false;
            this.dtgGridViewRecord.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.comboBox_record_share);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.comboBox_record_method);
            this.groupBox5.Controls.Add(this.button35);
            this.groupBox5.Location = new System.Drawing.Point(212, 312);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(590, 50);
            this.groupBox5.TabIndex = 81;
            this.groupBox5.Text = "导出";
            this.groupBox5.TabStop = false;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 22);
            this.label15.Name = "label15";
            this.label15.TabIndex = 82;
            this.label15.Text = "共享";
            this.label15.AutoSize = true;
            // 
            // comboBox_record_share
            // 
            this.comboBox_record_share.Location = new System.Drawing.Point(46, 18);
            this.comboBox_record_share.Name = "comboBox_record_share";
            this.comboBox_record_share.Size = new System.Drawing.Size(100, 20);
            this.comboBox_record_share.TabIndex = 83;
            this.comboBox_record_share.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_record_share.FormattingEnabled = true;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(160, 22);
            this.label16.Name = "label16";
            this.label16.TabIndex = 84;
            this.label16.Text = "格式";
            this.label16.AutoSize = true;
            // 
            // comboBox_record_method
            // 
            this.comboBox_record_method.Location = new System.Drawing.Point(200, 18);
            this.comboBox_record_method.Name = "comboBox_record_method";
            this.comboBox_record_method.Size = new System.Drawing.Size(180, 20);
            this.comboBox_record_method.TabIndex = 85;
            this.comboBox_record_method.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_record_method.FormattingEnabled = true;
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(390, 16);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(80, 25);
            this.button35.TabIndex = 86;
            this.button35.Text = "导出";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // rtboxInfo4
            // 
            this.rtboxInfo4.Location = new System.Drawing.Point(212, 368);
            this.rtboxInfo4.Name = "rtboxInfo4";
            this.rtboxInfo4.Size = new System.Drawing.Size(590, 116);
            this.rtboxInfo4.TabIndex = 87;
            this.rtboxInfo4.Multiline = true;
            this.rtboxInfo4.ReadOnly = true;
            this.rtboxInfo4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslMsg,
            this.tssMainRuntimes});
            this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // tsslMsg
            // 
            this.tsslMsg.Name = "tsslMsg";
            this.tsslMsg.Text = "";
            this.tsslMsg.Spring = true;
            this.tsslMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssMainRuntimes
            // 
            this.tssMainRuntimes.Name = "tssMainRuntimes";
            this.tssMainRuntimes.Text = "[运行时间:00:00:00]";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "网盘解析";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.还原ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            // 
            // 还原ToolStripMenuItem
            // 
            this.还原ToolStripMenuItem.Name = "还原ToolStripMenuItem";
            this.还原ToolStripMenuItem.Text = "还原";
            this.还原ToolStripMenuItem.Click += new System.EventHandler(this.还原ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // timerScan
            // 
            this.timerScan.Interval = 3000;
            this.timerScan.Tick += new System.EventHandler(this.timerScan_Tick);
            // 
            // timerRun1s
            // 
            this.timerRun1s.Interval = 1000;
            this.timerRun1s.Tick += new System.EventHandler(this.timerRun1s_Tick);
            // 
            // timerRest
            // 
            this.timerRest.Interval = 1000;
            this.timerRest.Tick += new System.EventHandler(this.timerRest_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 600);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.tabcontrol1);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "网盘解析5.0";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dtgAddressMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgsha1dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgUserMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgGridViewRecord)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
