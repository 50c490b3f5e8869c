/*
 * Shows a settings dialog with two pages, automatic operations and proxy, and a tree view switches
 * between them. The constructor has the ini helper read the file, copies preference_auto_counts
 * into the controls, and falls back to defaults when the read result lacks "成功". Save copies the
 * controls back into preference_auto_counts, has the helper write the file and apply the proxy
 * mode, then shows the helper's message. Radio-button handlers keep one option checked per group
 * and enable the matching detail panel only for the custom choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Timers;
using System.Web;
using System.Windows.Forms;
using wangpanjiexi5._0.信息集合.线程信息;


namespace wangpanjiexi5._0
{
    public class preference : Form
    {
        private IContainer components;
        private TreeView treeView1;
        private Button button1;
        private Button button3;
        private Panel panel2;
        private GroupBox groupBox_auto;
        private Panel panel_auto;
        private ComboBox updateFileNumbers;
        private Panel panel_friend;
        private Label label1;
        private Label label2;
        private TextBox friendName;
        private TextBox friendPassword;
        private RadioButton radioButton_customFriend;
        private Label label3;
        private RadioButton radioButton_innerFriend;
        private Panel panel_agency;
        private TextBox agencyPort;
        private Label label8;
        private Label label4;
        private TextBox agencyPassWord;
        private Label label5;
        private TextBox agencyUserName;
        private Label label6;
        private TextBox agencyServer;
        private Label label7;
        private TextBox agencyName;
        private RadioButton radioButton_useAgency;
        private RadioButton radioButton_nonAgency;
        /// <summary>
        /// Proxy page; it sits at almost the same position as groupBox_auto, so
        /// treeView1_AfterSelect shows one and hides the other.
        /// </summary>
        private GroupBox groupBox1;
        private TextBox friendUserId;
        private Label label9;
        private RadioButton radioButton_ieAgency;
        private ComboBox comboBox_marketApplication;
        private Label label10;
        /// <summary>
        /// _agency and _autoFile are assigned only in initialize_radioButton.
        /// </summary>
        private bool _agency = false;
        private bool _autoFile = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tree has one root, 配置, with two children whose Name values node_auto and node_agency
        /// are the keys treeView1_AfterSelect switches on, so renaming a node breaks page
        /// switching. Layout is suspended while controls are configured and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {

            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("自动操作");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("代理");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("配置", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox_auto = new System.Windows.Forms.GroupBox();
            this.panel_auto = new System.Windows.Forms.Panel();
            this.comboBox_marketApplication = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.updateFileNumbers = new System.Windows.Forms.ComboBox();
            this.panel_friend = new System.Windows.Forms.Panel();
            this.friendUserId = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.friendName = new System.Windows.Forms.TextBox();
            this.friendPassword = new System.Windows.Forms.TextBox();
            this.radioButton_customFriend = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButton_innerFriend = new System.Windows.Forms.RadioButton();
            this.panel_agency = new System.Windows.Forms.Panel();
            this.agencyPort = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.agencyPassWord = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.agencyUserName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.agencyServer = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.agencyName = new System.Windows.Forms.TextBox();
            this.radioButton_useAgency = new System.Windows.Forms.RadioButton();
            this.radioButton_nonAgency = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_ieAgency = new System.Windows.Forms.RadioButton();
            this.panel2.SuspendLayout();
            this.groupBox_auto.SuspendLayout();
            this.panel_auto.SuspendLayout();
            this.panel_friend.SuspendLayout();
            this.panel_agency.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeView1.Location = new System.Drawing.Point(-2, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "node_auto";
            treeNode1.Text = "自动操作";
            treeNode2.Name = "node_agency";
            treeNode2.Text = "代理";
            treeNode3.BackColor = System.Drawing.Color.White;
            treeNode3.ForeColor = System.Drawing.Color.Black;
            treeNode3.Name = "节点0";
            treeNode3.Text = "配置";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.treeView1.Size = new System.Drawing.Size(107, 330);
            this.treeView1.TabIndex = 4;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(45, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(54, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(45, 23);
            this.button3.TabIndex = 8;
            this.button3.Text = "返回";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Location = new System.Drawing.Point(151, 292);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(169, 38);
            this.panel2.TabIndex = 9;
            // 
            // groupBox_auto
            // 
            this.groupBox_auto.Controls.Add(this.panel_auto);
            this.groupBox_auto.Location = new System.Drawing.Point(105, 7);
            this.groupBox_auto.Name = "groupBox_auto";
            this.groupBox_auto.Size = new System.Drawing.Size(215, 289);
            this.groupBox_auto.TabIndex = 10;
            this.groupBox_auto.TabStop = false;
            this.groupBox_auto.Text = "自动操作";
            // 
            // panel_auto
            // 
            this.panel_auto.Controls.Add(this.comboBox_marketApplication);
            this.panel_auto.Controls.Add(this.label10);
            this.panel_auto.Controls.Add(this.updateFileNumbers);
            this.panel_auto.Controls.Add(this.panel_friend);
            this.panel_auto.Controls.Add(this.radioButton_customFriend);
            this.panel_auto.Controls.Add(this.label3);
            this.panel_auto.Controls.Add(this.radioButton_innerFriend);
            this.panel_auto.Location = new System.Drawing.Point(0, 20);
            this.panel_auto.Name = "panel_auto";
            this.panel_auto.Size = new System.Drawing.Size(215, 263);
            this.panel_auto.TabIndex = 3;
            // 
            // comboBox_marketApplication
            // 
            this.comboBox_marketApplication.FormattingEnabled = true;
            this.comboBox_marketApplication.Items.AddRange(new object[] {
            "天气预报",
            "一句话笑话"});
            this.comboBox_marketApplication.Location = new System.Drawing.Point(76, 195);
            this.comboBox_marketApplication.Name = "comboBox_marketApplication";
            this.comboBox_marketApplication.Size = new System.Drawing.Size(91, 20);
            this.comboBox_marketApplication.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 195);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 7;
            this.label10.Text = "使用应用：";
            // 
            // updateFileNumbers
            // 
            this.updateFileNumbers.FormattingEnabled = true;
            this.updateFileNumbers.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "10",
            "20",
            "30",
            "40"});
            this.updateFileNumbers.Location = new System.Drawing.Point(105, 153);
            this.updateFileNumbers.Name = "updateFileNumbers";
            this.updateFileNumbers.Size = new System.Drawing.Size(62, 20);
            this.updateFileNumbers.TabIndex = 4;
            // 
            // panel_friend
            // 
            this.panel_friend.Controls.Add(this.friendUserId);
            this.panel_friend.Controls.Add(this.label9);
            this.panel_friend.Controls.Add(this.label1);
            this.panel_friend.Controls.Add(this.label2);
            this.panel_friend.Controls.Add(this.friendName);
            this.panel_friend.Controls.Add(this.friendPassword);
            this.panel_friend.Location = new System.Drawing.Point(5, 47);
            this.panel_friend.Name = "panel_friend";
            this.panel_friend.Size = new System.Drawing.Size(209, 100);
            this.panel_friend.TabIndex = 6;
            // 
            // friendUserId
            // 
            this.friendUserId.Location = new System.Drawing.Point(71, 67);
            this.friendUserId.Name = "friendUserId";
            this.friendUserId.Size = new System.Drawing.Size(130, 21);
            this.friendUserId.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 70);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "好友用户ID";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "好友昵称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "好友密码";
            // 
            // friendName
            // 
            this.friendName.Location = new System.Drawing.Point(71, 8);
            this.friendName.Name = "friendName";
            this.friendName.Size = new System.Drawing.Size(130, 21);
            this.friendName.TabIndex = 2;
            // 
            // friendPassword
            // 
            this.friendPassword.Location = new System.Drawing.Point(71, 35);
            this.friendPassword.Name = "friendPassword";
            this.friendPassword.Size = new System.Drawing.Size(130, 21);
            this.friendPassword.TabIndex = 3;
            // 
            // radioButton_customFriend
            // 
            this.radioButton_customFriend.AutoSize = true;
            this.radioButton_customFriend.Location = new System.Drawing.Point(7, 25);
            this.radioButton_customFriend.Name = "radioButton_customFriend";
            this.radioButton_customFriend.Size = new System.Drawing.Size(83, 16);
            this.radioButton_customFriend.TabIndex = 5;
            this.radioButton_customFriend.Text = "自定义好友";
            this.radioButton_customFriend.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 161);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "上传文件次数：";
            // 
            // radioButton_innerFriend
            // 
            this.radioButton_innerFriend.AutoSize = true;
            this.radioButton_innerFriend.Location = new System.Drawing.Point(7, 3);
            this.radioButton_innerFriend.Name = "radioButton_innerFriend";
            this.radioButton_innerFriend.Size = new System.Drawing.Size(71, 16);
            this.radioButton_innerFriend.TabIndex = 4;
            this.radioButton_innerFriend.Text = "默认好友";
            this.radioButton_innerFriend.UseVisualStyleBackColor = true;
            this.radioButton_innerFriend.CheckedChanged += new System.EventHandler(this.radioButton_innerFriend_CheckedChanged);
            // 
            // panel_agency
            // 
            this.panel_agency.Controls.Add(this.agencyPort);
            this.panel_agency.Controls.Add(this.label8);
            this.panel_agency.Controls.Add(this.label4);
            this.panel_agency.Controls.Add(this.agencyPassWord);
            this.panel_agency.Controls.Add(this.label5);
            this.panel_agency.Controls.Add(this.agencyUserName);
            this.panel_agency.Controls.Add(this.label6);
            this.panel_agency.Controls.Add(this.agencyServer);
            this.panel_agency.Controls.Add(this.label7);
            this.panel_agency.Controls.Add(this.agencyName);
            this.panel_agency.Location = new System.Drawing.Point(1, 99);
            this.panel_agency.Name = "panel_agency";
            this.panel_agency.Size = new System.Drawing.Size(215, 106);
            this.panel_agency.TabIndex = 12;
            // 
            // agencyPort
            // 
            this.agencyPort.Location = new System.Drawing.Point(185, 28);
            this.agencyPort.Name = "agencyPort";
            this.agencyPort.Size = new System.Drawing.Size(27, 21);
            this.agencyPort.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "密码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "代理名称";
            // 
            // agencyPassWord
            // 
            this.agencyPassWord.Location = new System.Drawing.Point(56, 81);
            this.agencyPassWord.Name = "agencyPassWord";
            this.agencyPassWord.Size = new System.Drawing.Size(96, 21);
            this.agencyPassWord.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(153, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "端口";
            // 
            // agencyUserName
            // 
            this.agencyUserName.Location = new System.Drawing.Point(56, 56);
            this.agencyUserName.Name = "agencyUserName";
            this.agencyUserName.Size = new System.Drawing.Size(96, 21);
            this.agencyUserName.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "服务器";
            // 
            // agencyServer
            // 
            this.agencyServer.Location = new System.Drawing.Point(56, 29);
            this.agencyServer.Name = "agencyServer";
            this.agencyServer.Size = new System.Drawing.Size(96, 21);
            this.agencyServer.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "用户名";
            // 
            // agencyName
            // 
            this.agencyName.Location = new System.Drawing.Point(56, 5);
            this.agencyName.Name = "agencyName";
            this.agencyName.Size = new System.Drawing.Size(140, 21);
            this.agencyName.TabIndex = 7;
            // 
            // radioButton_useAgency
            // 
            this.radioButton_useAgency.AutoSize = true;
            this.radioButton_useAgency.Location = new System.Drawing.Point(8, 74);
            this.radioButton_useAgency.Name = "radioButton_useAgency";
            this.radioButton_useAgency.Size = new System.Drawing.Size(191, 16);
            this.radioButton_useAgency.TabIndex = 1;
            this.radioButton_useAgency.Text = "使用自定义代理(内网代理有效)";
            this.radioButton_useAgency.UseVisualStyleBackColor = true;
            this.radioButton_useAgency.CheckedChanged += new System.EventHandler(this.radioButton_useAgency_CheckedChanged);
            // 
            // radioButton_nonAgency
            // 
            this.radioButton_nonAgency.AutoSize = true;
            this.radioButton_nonAgency.Location = new System.Drawing.Point(7, 20);
            this.radioButton_nonAgency.Name = "radioButton_nonAgency";
            this.radioButton_nonAgency.Size = new System.Drawing.Size(83, 16);
            this.radioButton_nonAgency.TabIndex = 0;
            this.radioButton_nonAgency.Text = "不使用代理";
            this.radioButton_nonAgency.UseVisualStyleBackColor = true;
            this.radioButton_nonAgency.CheckedChanged += new System.EventHandler(this.radioButton_nonAgency_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_ieAgency);
            this.groupBox1.Controls.Add(this.panel_agency);
            this.groupBox1.Controls.Add(this.radioButton_nonAgency);
            this.groupBox1.Controls.Add(this.radioButton_useAgency);
            this.groupBox1.Location = new System.Drawing.Point(105, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(215, 205);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "代理";
            // 
            // radioButton_ieAgency
            // 
            this.radioButton_ieAgency.AutoSize = true;
            this.radioButton_ieAgency.Location = new System.Drawing.Point(8, 45);
            this.radioButton_ieAgency.Name = "radioButton_ieAgency";
            this.radioButton_ieAgency.Size = new System.Drawing.Size(155, 16);
            this.radioButton_ieAgency.TabIndex = 13;
            this.radioButton_ieAgency.Text = "使用IE代理（可能无效）";
            this.radioButton_ieAgency.UseVisualStyleBackColor = true;
            this.radioButton_ieAgency.CheckedChanged += new System.EventHandler(this.radioButton_ieAgency_CheckedChanged);
            // 
            // preference
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 329);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox_auto);
            this.Controls.Add(this.treeView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "preference";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "配置选项";
            this.TopMost = true;
            this.panel2.ResumeLayout(false);
            this.groupBox_auto.ResumeLayout(false);
            this.panel_auto.ResumeLayout(false);
            this.panel_auto.PerformLayout();
            this.panel_friend.ResumeLayout(false);
            this.panel_friend.PerformLayout();
            this.panel_agency.ResumeLayout(false);
            this.panel_agency.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }



     

        /// <summary>
        /// Used to read and write the ini file and to apply the proxy mode; the form itself only
        /// exchanges values with preference_auto_counts.
        /// </summary>
        private 其他.读写ini.IniControl iniControl;

        public preference(其他.读写ini.IniControl iniControl)
        {
            InitializeComponent();

            // Expands the root so both page nodes can be clicked at once.
            this.treeView1.ExpandAll();
           
            this.iniControl = iniControl;
            // The returned text is only checked for "成功" below and is never shown.
            string zResult = iniControl.readAutoAndAgencyFromIniFile();
            // Values are copied into the controls even when the read failed; the defaults below
            // then overwrite the combo boxes and radio buttons.
            getPreferenceFromPreference_auto_countsToForm();
            // Brings each panel's Enabled state into line with the radio buttons just loaded.
            agencyRadioButton_initialize();
            friendRadioButton_initialize();
            //配置文件不存在或者读取失败时候，需要初始化当前配置窗体
            if (string.IsNullOrEmpty(zResult) || !zResult.Contains("成功"))
            {
                // Index 1 selects "2" uploads and the second application entry.
                updateFileNumbers.SelectedIndex = 1;
                comboBox_marketApplication.SelectedIndex = 1;

                radioButton_nonAgency.Checked = true;
                radioButton_innerFriend.Checked = true;
                // Runs again because the defaults above changed the radio buttons.
                agencyRadioButton_initialize();
                friendRadioButton_initialize();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Must come first, because the write and setProxy below work from the values this
            // copies out of the controls.
            getPreferenceFromForm();
            string zResult = iniControl.writeAutoAndAgencyToIniFile();
            // Applies the chosen proxy mode right away: 0 none, 1 IE, 2 custom, as mapped in
            // getPreferenceFromForm.
            iniControl.setProxy(信息集合.配置信息.preference_auto_counts.agency_userCustom);
            // Shows the write result text whether it reports success or failure.
            MessageBox.Show(zResult);
        }
        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            
            // Switches on the node's Name, not its Text; the root node and any other node fall to
            // the default and show the automatic page.
            switch (e.Node.Name)
            {
                case "node_auto":
                    groupBox_auto.Visible = true;
                    groupBox1.Visible = false;
                    break;
                case "node_agency":
                    groupBox_auto.Visible = false;
                    groupBox1.Visible = true;
                    break;
                default:
                    groupBox_auto.Visible = true;
                    groupBox1.Visible =  false;
                    break;

            }
        }

        private void radioButton_nonAgency_CheckedChanged(object sender, EventArgs e)
        {
            agencyRadioButton_initialize();
        }

        /// <summary>
        /// Reconciles the three proxy buttons: if exactly one is checked it is kept, and
        /// panel_agency is enabled only for the custom proxy. All three CheckedChanged handlers
        /// call it. Setting Checked to the value it already has raises no event, so the first three
        /// branches end without re-entering.
        /// </summary>
        private void agencyRadioButton_initialize()
        {
            if (radioButton_nonAgency.Checked && !radioButton_useAgency.Checked && !radioButton_ieAgency.Checked)
            {
                panel_agency.Enabled = false;
                radioButton_useAgency.Checked = false;
                radioButton_nonAgency.Checked = true;
                radioButton_ieAgency.Checked = false;

            }
            else if (!radioButton_nonAgency.Checked && radioButton_useAgency.Checked && !radioButton_ieAgency.Checked)
            {
                radioButton_useAgency.Checked = true;
                panel_agency.Enabled = true;
                radioButton_nonAgency.Checked = false;
                radioButton_ieAgency.Checked = false;

            }
            else if (!radioButton_nonAgency.Checked && !radioButton_useAgency.Checked && radioButton_ieAgency.Checked)
            {
                panel_agency.Enabled = false;
                radioButton_useAgency.Checked = false;
                radioButton_nonAgency.Checked = false;
                radioButton_ieAgency.Checked = true;

            }
            else//处理都为true的情况
            {
                // Also reached when none are checked or when two are checked; no proxy is the
                // fallback.
                panel_agency.Enabled = false;
                radioButton_useAgency.Checked = false;
                radioButton_nonAgency.Checked = true;
                radioButton_ieAgency.Checked = false;

            }

        }


        /// <summary>
        /// Only the default-friend button has a handler; both friend buttons share panel_auto, so
        /// checking the custom one unchecks this one and still raises it.
        /// </summary>
        private void radioButton_innerFriend_CheckedChanged(object sender, EventArgs e)
        {
            friendRadioButton_initialize();
        }

        /// <summary>
        /// Uses the same rule as the proxy group: panel_friend is enabled only when the custom
        /// friend alone is checked, and any other state falls back to the default friend.
        /// </summary>
        private void friendRadioButton_initialize()
        {
            if (radioButton_innerFriend.Checked && !radioButton_customFriend.Checked)
            {
                panel_friend.Enabled = false;
                radioButton_customFriend.Checked = false;
                radioButton_innerFriend.Checked = true;

            }
            else if (!radioButton_innerFriend.Checked && radioButton_customFriend.Checked)
            {
                radioButton_customFriend.Checked = true;
                panel_friend.Enabled = true;
                radioButton_innerFriend.Checked = false;

            }
            else
            {
                panel_friend.Enabled = false;
                radioButton_customFriend.Checked = false;
                radioButton_innerFriend.Checked = true;
            }
        }


        /// <summary>
        /// 初始化uc使用的radiobutton
        /// </summary>
        private void initialize_radioButton()
        {
            // Snapshots the custom proxy and custom friend choices into the two flags.
            _agency = this.radioButton_useAgency.Checked;
            _autoFile = this.radioButton_customFriend.Checked;
        }

        /// <summary>
        /// Copies the controls into preference_auto_counts and trims the text fields. The proxy
        /// mode becomes 2 for custom, 1 for IE and 0 otherwise.
        /// </summary>
        private void getPreferenceFromForm()
        {

            信息集合.配置信息.preference_auto_counts.addFriend_userCustom = radioButton_customFriend.Checked;
            信息集合.配置信息.preference_auto_counts.addFriend_name = friendName.Text.Trim();
            信息集合.配置信息.preference_auto_counts.addFriend_password = friendPassword.Text.Trim();
            信息集合.配置信息.preference_auto_counts.addFriend_userId = friendUserId.Text.Trim();
            // The repetition count must parse as an integer, because the combo box also accepts
            // typed text. Text that does not parse keeps the count, and the parse below reports it.
            int numbers;
            if (Int32.TryParse(updateFileNumbers.Text.Trim(), out numbers))
            {
                信息集合.配置信息.preference_auto_counts.updateFile_numbers = numbers;
            }


            if (radioButton_useAgency.Checked)
            {

                信息集合.配置信息.preference_auto_counts.agency_userCustom = 2;
            }
            else if (radioButton_ieAgency.Checked)
            {

                信息集合.配置信息.preference_auto_counts.agency_userCustom = 1;
            }
            else
            {
                信息集合.配置信息.preference_auto_counts.agency_userCustom = 0;
            }
            信息集合.配置信息.preference_auto_counts.agency_name = agencyName.Text.Trim();
            信息集合.配置信息.preference_auto_counts.agency_server = agencyServer.Text.Trim();
            信息集合.配置信息.preference_auto_counts.agency_port = agencyPort.Text.Trim();
            信息集合.配置信息.preference_auto_counts.agency_userName = agencyUserName.Text.Trim();
            信息集合.配置信息.preference_auto_counts.agency_passWord = agencyPassWord.Text.Trim();

            try
            {
                // If this parse throws, the next line is skipped and the application index keeps
                // its earlier value.
                信息集合.配置信息.preference_auto_counts.updateFile_numbers = Int32.Parse(updateFileNumbers.Text);
                // SelectedIndex is -1 when nothing is selected, and -1 is stored as is.
                信息集合.配置信息.preference_auto_counts.marketApplication_index = Int32.Parse(comboBox_marketApplication.SelectedIndex.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Works in the reverse direction to getPreferenceFromForm. Any proxy mode other than 1 or
        /// 2 shows as no proxy.
        /// </summary>
        private void getPreferenceFromPreference_auto_countsToForm()
        {

            radioButton_customFriend.Checked = 信息集合.配置信息.preference_auto_counts.addFriend_userCustom;
            friendName.Text = 信息集合.配置信息.preference_auto_counts.addFriend_name ;
            friendPassword.Text = 信息集合.配置信息.preference_auto_counts.addFriend_password ;
            friendUserId.Text = 信息集合.配置信息.preference_auto_counts.addFriend_userId ;
            // The combo box is editable, so a count that is not in its list, such as 7, still
            // shows as text.
            updateFileNumbers.Text = 信息集合.配置信息.preference_auto_counts.updateFile_numbers.ToString();

            if (信息集合.配置信息.preference_auto_counts.agency_userCustom== 2)
            {

                radioButton_useAgency.Checked = true;
                radioButton_ieAgency.Checked = false;
                radioButton_nonAgency.Checked = false;
            }
            else if (信息集合.配置信息.preference_auto_counts.agency_userCustom == 1)
            {
                radioButton_useAgency.Checked = false;
                radioButton_ieAgency.Checked = true;
                radioButton_nonAgency.Checked = false;
            }
            else
            {
                radioButton_useAgency.Checked = false;
                radioButton_ieAgency.Checked = false;
                radioButton_nonAgency.Checked = true;
            }
            agencyName.Text = 信息集合.配置信息.preference_auto_counts.agency_name ;
            agencyServer.Text = 信息集合.配置信息.preference_auto_counts.agency_server ;
            agencyPort.Text = 信息集合.配置信息.preference_auto_counts.agency_port;
            agencyUserName.Text = 信息集合.配置信息.preference_auto_counts.agency_userName;
            agencyPassWord.Text = 信息集合.配置信息.preference_auto_counts.agency_passWord;

            try
            {
                updateFileNumbers.Text = 信息集合.配置信息.preference_auto_counts.updateFile_numbers.ToString();
                // With two items, an index outside -1..1 makes SelectedIndex throw; the catch
                // shows the message and the constructor continues.
                comboBox_marketApplication.SelectedIndex = Int32.Parse(信息集合.配置信息.preference_auto_counts.marketApplication_index.ToString());

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// The custom and IE buttons share the reconciliation used by the no-proxy button.
        /// </summary>
        private void radioButton_useAgency_CheckedChanged(object sender, EventArgs e)
        {
            agencyRadioButton_initialize();
        }

        private void radioButton_ieAgency_CheckedChanged(object sender, EventArgs e)
        {
            agencyRadioButton_initialize();
        }



    }
}
