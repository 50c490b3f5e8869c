namespace wangpanjiexi5._0
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Threading;
    using System.Net;
    using 信息集合.用户信息;
    using 信息集合.用户信息.最上登录;
    using 信息集合.用户信息.自动刷分;
    using 信息集合.配置信息;
    using 信息集合.线程信息;
    using 信息集合.解析信息;
    using 信息集合.显示信息.窗体;
    using 信息集合.显示信息.datatable;
    using 信息集合.显示信息.自动刷分;
    using 其他.读写ini;
    using wangpanjiexi5._0.实现类.List.文件.读取XML;
    using wangpanjiexi5._0.接口.控制接口;
    using wangpanjiexi5._0.实现类.datatable.控制委托类;
    using wangpanjiexi5._0.实现类.datatable.具体委托方法.新增;
    using wangpanjiexi5._0.实现类.datatable.具体委托方法.删除;
    using wangpanjiexi5._0.接口.datatable委托接口;
    using wangpanjiexi5._0.实现类.FileDialog;

    public    partial class FormMain : Form
    {
        /// <summary>
        /// Win32 scroll-bar code for "scroll to the bottom", passed as wParam with WM_VSCROLL.
        /// </summary>
        private const int SB_BOTTOM = 7;

        /// <summary>
        /// Win32 WM_VSCROLL message (0x115).
        /// </summary>
        private const int WM_VSCROLL = 277;

        [System.Runtime.InteropServices.DllImport("wininet.dll")]
        public extern static bool InternetGetConnectedState(out int conState, int reserved);

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern int SendMessage(

    IntPtr hWnd, //编辑框的句柄

    int Msg, //操作编辑框

    int wParam, //滚动条参数

    int lParam

);

        private interfacebasecontrol_datatable dataTable_control = new dataTableBaseManagement();

        private deleteRows_delegate deleteRows = new deleteRows_base_1();

        private interfacebasecontrol_fileDialog fileDialog_control = new FileDialog_xml();

        private writeToTXTFile_delegate writeToTXTFile;

        private readFromXMLFile_delegate readFromXMLFile;

        private writeToXMLFile_delegate writeToXMLFile;

        private addOneRow_delegate addOneRow = new addOneRow_base_1() ;

        private preference preference1;

        private version version1;

        private int collectSources_method;

        /// <summary>
        /// Stays null until the thread is assigned. FrmRest checks for that, restartStart does not.
        /// </summary>
        private Thread automaticOperate;

        private int automaticOperateButtonClick;

        private int automaticOperateLineIndex;

        private int mainRuntimes;

        private List<user_login_messages> list_users_loginUp = new List<user_login_messages>();                //用户的列队集合

        private List<user_base_messages> list_users_record = new List<user_base_messages>();               //记录用户的列队集合,用户名+密码

        private List<user_base_messages> list_users_record2 = new List<user_base_messages>();                   //记录用户的列队集合,用户名+密码+userId

        private user_login_messages user_login_messages_lingshi = new user_login_messages();                     //收藏用户临时储存对象

        private user_login_messages user_collect_messages_lingshi = new user_login_messages();                      //用户对象临时储存对象

        private user_base_messages user_base_messages_lingshi = new user_base_messages();                           //用户对象临时储存对象

        private user_base_messages user_base_messages_lingshi2 = new user_base_messages();                          //用户对象临时储存对象

        private List<thread_forOne_messsages> list_analyze_temporary = new List<thread_forOne_messsages>();   //解析统一线程1的临时集合，用于区别分离线程下的收藏集合

        private List<thread_forOne_messsages> list_collect1_temporary = new List<thread_forOne_messsages>();   //收藏统一线程1的临时集合，用于区别分离线程下的收藏集合

        private List<thread_forOne_messsages> list_collect2_temporary = new List<thread_forOne_messsages>();

        private List<thread_forOne_messsages> list_collect3_temporary = new List<thread_forOne_messsages>();

        private CookieContainer cookie = new CookieContainer();                                   //解析时需要的cookie

        private CookieContainer cookie2 = new CookieContainer();                                  //收藏时需要的cookie

        private CookieContainer cookie3 = new CookieContainer();                                  //储存cookie，为的是暂时储存这个方法中的cookie【返回的cookie中包含了更信html内容，它的值比一般取值方式更加全面】

        private DataTable dt = new DataTable("table1");

        private DataTable dt2 = new DataTable("table2");

        private DataTable dt3 = new DataTable("table3");

        private DataTable dt4 = new DataTable("table4");

        private DataTable dt7 = new DataTable("result");

        /// <summary>
        /// Field initialisers run before the constructor body, so the ini file is bound before
        /// getAutoPreferenceMessages reads it.
        /// </summary>
        private IniControl iniControl = new IniControl(allFileNames.preference_file_ini, "配置");

        /// <summary>
        /// Named mutexes are system-wide. Any other process that opens "analyze1", "collect1",
        /// "collect2" or "collect3" shares the same lock. They are created unowned (false).
        /// </summary>
        private Mutex mutex_analyze1 = new Mutex(false, "analyze1");

        private Mutex mutex_collect1 = new Mutex(false, "collect1");

        private Mutex mutex_collect2 = new Mutex(false, "collect2");

        private Mutex mutex_collect3 = new Mutex(false, "collect3");

        /// <summary>
        /// All task flags start true, so every task counts as enabled until getDeploy copies the
        /// checkbox states.
        /// </summary>
        private bool _autoGetSpace = true;                                  // 是否自动领取每日空间

        private bool _autoShare = true;                                     // 是否自动分享好礼

        private bool _autoUpload = true;                                    //     是否自动上传

        private bool _autoSendFiles = true;                                 //是否自动转存


        private bool _autoForum = true;                            //        是否自动论坛( 发表、回复、转发)

        private bool _autoTopic = true;                             //       是否自动话题（ 发表、回复、转发）

        private bool _autoMarket = true;                            //    是否自动市集（ 发表、回复、转发）

        private bool _autoCenter = true;                             //   是否自动个人中心（发表、回复、转发）

        private bool _autoFriends = true;                            //是否自动好友动态

        #region 控件

        private System.ComponentModel.IContainer components;
        private TabControl tabcontrol1;
        private TabPage tabPage1;
        private LinkLabel linkLabel1;
        private GroupBox groupBox3;
        private Button button12;
        private RadioButton beifenradioButton;
        private Label label4;
        private RadioButton wangtongradioButton;
        private RadioButton dianxinradioButton;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
        private Button button3;
        private TextBox rtboxInfo1;
        private Button button6;
        private Button button4;
        private Button button2;
        private DataGridView dtgAddressMessage;
        private Button button8;
        private NotifyIcon notifyIcon1;
        private Button button9;
        private Button button10;
        private Label label8;
        private Label label9;
        private TextBox password115;
        private Label label10;
        private TextBox txtuserId;
        private ToolTip toolTip2;
        private ToolTip toolTip1;
        private ToolTip toolTip3;
        private TabPage tabPage3;
        private Button button13;
        private Button button14;
        private DataGridView dtgsha1dataGridView;
        private Button button16;
        private GroupBox groupBox7;
        private Button button18;
        private Button button17;
        private GroupBox groupBox8;
        private TextBox rtboxInfo2;
        private Button button19;
        private ToolTip toolTip4;
        private Button button20;
        private Button button21;
        private TextBox txtsha1;
        private Label label11;
        private Button button22;
        private Button button23;
        private TextBox addressformany;
        private TabPage tabPage4;
        private GroupBox groupBox13;
        private CheckBox pzShare;
        private CheckBox pzUpload;
        private CheckBox pzGetSpace;
        private GroupBox groupBox12;
        private Button btnPause;
        private Panel panel1;
        private Label label12;
        private TextBox txtUseName;
        private TextBox txtPassWord;
        private Button button24;
        private Button button25;
        private Button button26;
        private Label label13;
        private Button button27;
        private Button button28;
        private Button button30;
        private GroupBox groupBox11;
        private TextBox rtboxInfo3;
        private GroupBox groupBox10;
        private Panel panel2;
        private DataGridView dtgUserMessage;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tssMainRuntimes;
        private ToolStripStatusLabel tsslMsg;
        private System.Windows.Forms.Timer timerScan;
        private System.Windows.Forms.Timer timerRun1s;
        private System.Windows.Forms.Timer timerRest;
        private ComboBox username115;
        private Button button31;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private GroupBox groupBox1;
        private Button button5;
        private Button button15;
        private Button button32;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 还原ToolStripMenuItem;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private ComboBox comboBox3;
        private Button button34;
        private Panel panel3;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem 配置ToolStripMenuItem;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private ToolStripMenuItem 使用说明ToolStripMenuItem;
        private ToolStripMenuItem 版本信息ToolStripMenuItem;
        private ToolStripMenuItem 检测更新ToolStripMenuItem;
        private Button button11;
        private Label label6;
        private TextBox txtfileSize;
        private Label label7;
        private Button button1;
        private Button button33;
        private Panel panel4;
        private Label label14;
        private TextBox txtfileName;
        private ComboBox comboBox_enforce;
        private Panel panel5;
        private TextBox txt_enforce_many;
        private Button button36;
        private Button button37;
        private TabPage tabPage2;
        private DataGridView dtgGridViewRecord;
        private GroupBox groupBox6;
        private GroupBox groupBox5;
        private GroupBox groupBox15;
        private GroupBox groupBox14;
        private TextBox rtboxInfo4;
        private CheckedListBox checkedListBox1;
        private Button button38;
        private Button button39;
        private TreeView treeView1;
        private Label label16;
        private Label label15;
        private Button button41;
        private ComboBox comboBox_record_method;
        private ComboBox comboBox_record_share;
        private Button button40;
        private Button button42;
        private Button button43;
        private Button button35;
        private Button button7;
        private Panel panel9;
        private CheckBox pzFriends;
        private CheckBox pzCenter;
        private Panel panel8;
        private CheckBox pzMarket;
        private Panel panel7;
        private CheckBox pzTopic;
        private CheckBox pzForum;
        private Panel panel6;
        private CheckBox pzSendFiles;
        private Button button29;
        private ComboBox comboBox4;

        #endregion

        public FormMain()
        {
            InitializeComponent();

            dt.Columns.Add("下载地址");

            dtgAddressMessage.DataSource = dt;

            dt2.Columns.Add("sha1");

            dt2.Columns.Add("提取码");

            dt2.Columns.Add("文件名");

            dt2.Columns.Add("用户ID");

            dt2.Columns.Add("文件ID");

            dt2.Columns.Add("存放位置");

            dt2.Columns.Add("大小");

            dt2.Columns.Add("上传时间");

            dtgsha1dataGridView.DataSource = dt2;

            // Columns are hidden by index, so this must run after the DataSource is set, because
            // the grid columns are generated from dt2. The indices 3, 4, 5 and 7 match the Add
            // order above (用户ID, 文件ID, 存放位置, 上传时间). Inserting or reordering a column in dt2 shifts
            // which ones are hidden.
            dtgsha1dataGridView.Columns[3].Visible = false;

            dtgsha1dataGridView.Columns[4].Visible = false;

            dtgsha1dataGridView.Columns[5].Visible = false;

            dtgsha1dataGridView.Columns[7].Visible = false;

            dt3.Columns.Add("115账号");

            dt3.Columns.Add("密码");

            dtgUserMessage.DataSource = dt3;

            dt4.Columns.Add("sha1");

            dt4.Columns.Add("提取码");

            dt4.Columns.Add("文件名");

            dt4.Columns.Add("用户ID");

            dt4.Columns.Add("文件ID");

            dt4.Columns.Add("存放位置");

            dt4.Columns.Add("大小");

            dt4.Columns.Add("上传时间");

            dt4.Columns.Add("是否共享");

            // dt4 has the same columns as dt2 plus 是否共享, and none of its grid columns are hidden.
            dtgGridViewRecord.DataSource = dt4;

            dt7.Columns.Add("解析");

            dt7.Columns.Add("节省");

            dt7.Columns.Add("强制");

            dt7.Columns.Add("禁链");

            comboBox_enforce.DataSource = new string[] { "批量添加：sha1#文件名#文件大小", "单个sha1添加" };

            comboBox_record_share.DataSource = new string[] { "所有", "已共享", "未共享" };

            comboBox_record_method.DataSource = new string[] { "下载地址", "下载地址+文件名", "sha1+文件名+文件大小", "资源详细信息" };

            // checkedListBox1 and dtgUserMessage share the same dt3 instance, so rows added or
            // removed in one show up in the other. DisplayMember and ValueMember must match the
            // dt3 column names exactly. The value of each item is the password column.
            checkedListBox1.DataSource = dt3;

            checkedListBox1.DisplayMember = "115账号";

            checkedListBox1.ValueMember = "密码";

            list_users_loginUp = readUserMessagesFromXMLFile.readFromXMLFile_List(allFileNames.userId_file_xml);

            // The combo box is rebound only when the XML gave at least one user. On null or an
            // empty list it keeps its designer items. strs keeps the list order.
            if (list_users_loginUp != null && list_users_loginUp.Count != 0)
            {
                string[] strs = new string[list_users_loginUp.Count];

                int i = 0;

                foreach (user_login_messages m in list_users_loginUp)
                {
                    strs[i] = m.username;

                    i++;
                }

                username115.DataSource = strs;
            }

            getAutoPreferenceMessages();

            setProxy(preference_auto_counts.agency_userCustom, rtboxInfo1);

            // This throws ArgumentOutOfRangeException if comboBox4 has no items, so the designer
            // must supply at least one.
            comboBox4.SelectedIndex = 0;
        }

        /// <summary>
        /// 检测本机是否联网
        /// </summary>
        private bool netConnect()
        {
            int conState = 0;

            // Only the success flag is used. The connection-type flags returned in conState are
            // ignored.
            if (!InternetGetConnectedState(out conState, 0))
            {
                return false;
            }

            return true;
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();

            // Environment.Exit ends the process even if other foreground threads, such as the
            // automatic thread, are still running.
            Environment.Exit(Environment.ExitCode);
        }

        #region 发送消息至消息栏等控件 (1)

        /// <summary>
        /// 添加信息至富文本
        /// </summary>
        /// <param name="msg"></param>
        public void ChangeLBFM(string msg, TextBox rtboxInfo)
        {
            DateTime dt = DateTime.Now;

            // Invoke marshals the update onto the UI thread and blocks the caller until it has
            // run. It throws if the form has no window handle yet, and this method, unlike
            // ChangeTSSL, does not check IsHandleCreated. The local dt shadows the DataTable
            // field, and the timestamp is taken before Invoke, so it shows when the message was
            // sent rather than when it was drawn.
            this.Invoke(new MethodInvoker(() =>
            {
                TextBox t = rtboxInfo;

                t.Text += "\r\n" + dt.ToLongTimeString() + ":" + msg;

                // This must follow the Text assignment, because replacing Text moves the box back
                // to the top. WM_VSCROLL with SB_BOTTOM then scrolls the box so the newest line
                // stays visible.
                SendMessage(rtboxInfo.Handle, WM_VSCROLL, SB_BOTTOM, 0);

                return;

            }));
        }

        /// <summary>
        /// 修改右下角的文字的返回值的显示信息
        /// </summary>
        /// <param name="msg"></param>
        private void ChangeTSSL(string msg)
        {
            //此条件判断是否比较好,放在线程下
            if (this.IsHandleCreated)
            {
                // This is reached only once the form has a handle. Status messages sent before
                // that are dropped instead of throwing from Invoke.
                this.Invoke(new MethodInvoker(() =>
                {
                    //修改窗体label文字
                    tsslMsg.Text = msg;

                    return;
                }));
            }
        }

        #endregion (1)

        #region 窗体界面的用户名集合 (1)

        /// <summary>
        /// 获取顶上郁闷登录区用户名的文本框的信息
        /// </summary>
        private void getTopTxtUserMessages()
        {
            user_collect_messages_lingshi = new user_login_messages();

            user_collect_messages_lingshi.username = username115.Text;

            user_collect_messages_lingshi.password = password115.Text;

            user_collect_messages_lingshi.user_id = txtuserId.Text;
        }

        /// <summary>
        /// 获取dataTable区用户名和密码
        /// </summary>
        private void getDatatableUserMessages(string username, string password)
        {
            user_base_messages_lingshi = new user_base_messages();

            user_base_messages_lingshi.username = username;

            user_base_messages_lingshi.password = password;
        }

        #endregion (1)

        #region 自动执行方法 （1）

        #region 偏好类设置 (2)

        /// <summary>
        /// 获取偏好内容
        /// </summary>
        private void getAutoPreferenceMessages()
        {
            iniControl.readAutoAndAgencyFromIniFile();
        }

        //获取偏好
        private void getDeploy()
        {
            // This reads checkbox states, so it must run on the UI thread.
            _autoGetSpace = pzGetSpace.Checked;

            _autoUpload = pzUpload.Checked;

            _autoShare = pzShare.Checked;

            _autoCenter = pzCenter.Checked;

            _autoForum = pzForum.Checked;

            _autoFriends = pzFriends.Checked;

            _autoMarket = pzMarket.Checked;

            _autoSendFiles = pzSendFiles.Checked;

            _autoTopic = pzTopic.Checked;
        }

        #endregion (2)

        /// <summary>
        /// 获取次数、次数偏好集合
        /// </summary>
        private void getPreference_counts()
        {
            // Clear removes only the rows. The four columns added in the constructor stay.
            dt7.Clear();
        }

        /// <summary>
        /// 设置代理方法
        /// </summary>
        private void setProxy(int agency_userCustom, TextBox rtboxInfo1)
        {
            iniControl.setProxy(agency_userCustom);
        }

        /// <summary>
        /// 强制结束自动操作线程
        /// </summary>
        private void enforceQuitAutomaticOperate(TextBox rtboxInfo1)
        {
            automaticOperate_changelbfm_5(rtboxInfo1);

            ChangeTSSL(FormMainMessages_TextBox.automaticOperateMessage_6);

            // This call comes after the log and status messages because restartStart ends in
            // Abort. If the quit runs on the automatic thread itself, no statement after the Abort
            // would execute.
            restartStart(automaticOperate);
        }

        #endregion (1)

        #region 线程自动点击方法 开“始” （1）

        #region 方法 (2)

        /// <summary>
        /// 重重启线程
        /// </summary>
        /// <param name="automaticOperate"></param>
        private void restartStart(Thread automaticOperate)
        {
            //! 线程内的主窗口操作
            this.Invoke((MethodInvoker)delegate ()
            {
                //按钮变成“开始”
                btnPause.Text = "启动";

                //把“开始”按钮改为暂停功能
                toolTip1.SetToolTip(btnPause, "登录账号,自动执行选中配置项");
                panel1.Enabled = true;
                panel2.Enabled = true;
                button30.Enabled = false;
                btnPause.Enabled = true;
            });

            // Both counters return to 0, so the next start begins from the first line and the
            // initial button state.
            automaticOperateButtonClick = 0;
            automaticOperateLineIndex = 0;

            //杀死线程
            automaticOperate.Abort();
        }

        private void FrmWork()
        {
            //!自动操作修改
            this.Invoke(new MethodInvoker(() =>
            {
                //Show msg
                if (tsslMsg.Text == "")
                {
                    // This already runs inside an Invoke on the UI thread. The nested Invoke in
                    // ChangeTSSL therefore runs synchronously rather than waiting on itself. The
                    // start message is written only when the status bar is empty, so an existing
                    // message is kept.
                    ChangeTSSL(FormMainMessages_TextBox.automaticOperateMessage_3);
                }

                //启动两个定时器
                timerScan.Enabled = true;
                timerRun1s.Enabled = true;
            }));
        }

        private void FrmRest()
        {
            //!自动操作修改

            this.Invoke(new MethodInvoker(() =>
            {
                //停止局部所有定时器
                timerScan.Enabled = false;
                timerRun1s.Enabled = false;

                // The null and IsAlive test keeps Abort from being called before the thread exists
                // or after it has finished. Abort is issued from inside the UI-thread delegate.
                if (automaticOperate != null && automaticOperate.IsAlive)
                {
                    //如果线程处于活动状态，则为True true,否则为flase;

                    automaticOperate.Abort();
                }
            }));
        }

        /// <summary>
        /// 暂停程序主体,暂停写 true；开始 false
        /// </summary>
        /// <param name="pause"></param>
        private void DoPause(TextBox rtboxInfo1, bool pause = true)
        {
            // This touches btnPause, toolTip1 and the panels directly, so it must be called on the
            // UI thread.
            if (pause)
            {
                // Pausing stops both work timers, aborts the automatic thread and stops timerRest.
                // automaticOperateLineIndex is left unchanged, and only restartStart sets it back
                // to 0, which is what lets a resume carry on from the last line.
                automaticOperate_changelbfm_2(rtboxInfo1);

                //! 暂停程序
                ChangeTSSL(FormMainMessages_TextBox.automaticOperateMessage_4);

                //按钮变成“继续”
                btnPause.Text = "继续";

                //把“暂停”的文字换成继续
                toolTip1.SetToolTip(btnPause, "继续运行自动程序(从最后运行的用户继续)");

                //! 暂停程序
                FrmRest();

                timerRest.Enabled = false;

                panel2.Enabled = true;
                panel1.Enabled = true;
            }
            else
            {
                // Resuming only re-enables the timers and timerRest. It does not start the aborted
                // thread again. The panels are disabled while running so the account and option
                // inputs cannot be changed mid-run.
                automaticOperate_changelbfm_1(rtboxInfo1);

                ChangeTSSL(FormMainMessages_TextBox.automaticOperateMessage_3);

                //按钮变成“暂停”
                btnPause.Text = "暂停";

                //把“继续”的文字换成暂停
                toolTip1.SetToolTip(btnPause, "暂时运行自动程序");

                FrmWork();

                timerRest.Enabled = true;

                panel2.Enabled = false;

                panel1.Enabled = false;
            }
        }

        #endregion (2)

        #endregion (1)

        #region 缓存池数据堆积 （1）

        #region 储存真实地址 (2)

        private void initial_real_downloadAddress()
        {
            // Empties the collection held on real_downloadAddress_Messages_control, so every
            // reader of it sees it empty afterwards.
            real_downloadAddress_Messages_control.real_downloadAddress_Messages_all.Clear();
        }

        #endregion (2)

        #region 储存收藏的集合 (2)

        /// <summary>
        /// 完结储存
        /// </summary>
        private void initial_collectSources_1()
        {
            // Empties file_sources_messages_fromCollect on user_messages_control, so every reader
            // of it sees it empty afterwards.
            user_messages_control.file_sources_messages_fromCollect.Clear();
        }

        #endregion (2)

        #endregion (1)

        #region 消息发送

        #region 连接地址解析方法 (2)

        private void addressformany_changelbfm_0(TextBox rtboxInfo)
        {
            ChangeLBFM(FormMainMessages_TextBox.addressfomanyMessage_0, rtboxInfo);
        }

        private void addressformany_changelbfm_1(TextBox rtboxInfo)
        {
            ChangeLBFM("下载地址" + FormMainMessages_TextBox.addressfomanyMessage_1, rtboxInfo);
        }

        #endregion (2)

        #region 强制解析方法 (2)

        private void enforceMamy_changelbfm_0(TextBox rtboxInfo)
        {
            ChangeLBFM(FormMainMessages_TextBox.enforceMamyMessage_0, rtboxInfo);
        }

        private void enforceMamy_changelbfm_1(TextBox rtboxInfo)
        {
            ChangeLBFM(FormMainMessages_TextBox.enforceMamyMessage_1, rtboxInfo);
        }

        #endregion (2)

        #region 登陆与自动操作 (2)

        private void login_changelbfm_0(TextBox rtboxInfo, string username)
        {
            ChangeLBFM(username + auto115operate_TextBox.loginMessage_0, rtboxInfo);
        }

        private void login_changelbfm_1(TextBox rtboxInfo, string username)
        {
            ChangeLBFM(username + auto115operate_TextBox.loginMessage_1, rtboxInfo);
        }

        private void login_changelbfm_2(TextBox rtboxInfo, string username)
        {
            ChangeLBFM(username + auto115operate_TextBox.loginMessage_2, rtboxInfo);
        }

        private void login_changelbfm_3(TextBox rtboxInfo, string username)
        {
            ChangeLBFM(username + auto115operate_TextBox.loginMessage_3, rtboxInfo);
        }

        private void netNotConnect_changelbfm_0(TextBox rtboxInfo)
        {
            ChangeLBFM(FormMainMessages_TextBox.netNotConnectMessage_0, rtboxInfo);
        }

        private void automaticOperate_changelbfm_0(TextBox rtboxInfo)
        {
            ChangeLBFM(FormMainMessages_TextBox.automaticOperateMessage_0, rtboxInfo);
        }

        private void automaticOperate_changelbfm_1(TextBox rtboxInfo)
        {
            ChangeLBFM(FormMainMessages_TextBox.automaticOperateMessage_1, rtboxInfo);
        }

        private void automaticOperate_changelbfm_2(TextBox rtboxInfo)
        {
            ChangeLBFM(FormMainMessages_TextBox.automaticOperateMessage_2, rtboxInfo);
        }

        private void automaticOperate_changelbfm_5(TextBox rtboxInfo)
        {
            ChangeLBFM(FormMainMessages_TextBox.automaticOperateMessage_5, rtboxInfo);
        }

        private void automaticOperate_changelbfm_100(TextBox rtboxInfo)
        {
            ChangeLBFM(FormMainMessages_TextBox.automaticOperateMessage_100, rtboxInfo);
        }

        private void getSpace_changelbfm_0(TextBox rtboxInfo, string username)
        {
            ChangeLBFM(username + auto115operate_TextBox.getSpaceMessage_0, rtboxInfo);
        }

        private void getSpace_changelbfm_1(TextBox rtboxInfo, string username, string picked)
        {
            ChangeLBFM(username + auto115operate_TextBox.getSpaceMessage_1 + picked, rtboxInfo);
        }

        private void getSpace_changelbfm_2(TextBox rtboxInfo, string username)
        {
            ChangeLBFM(username + auto115operate_TextBox.getSpaceMessage_2, rtboxInfo);
        }

        private void xuqiSpace_changelbfm_0(TextBox rtboxInfo)
        {
            ChangeLBFM(auto115operate_TextBox.xuqiSpaceMessage_0, rtboxInfo);
        }

        private void xuqiSpace_changelbfm_3(TextBox rtboxInfo, string name)
        {
            ChangeLBFM(name + auto115operate_TextBox.xuqiSpaceMessage_3, rtboxInfo);
        }

        private void xuqiSpace_changelbfm_6(TextBox rtboxInfo)
        {
            ChangeLBFM(auto115operate_TextBox.xuqiSpaceMessage_6, rtboxInfo);
        }

        private void xuqiSpace_changelbfm_1(TextBox rtboxInfo, string name)
        {
            ChangeLBFM(name + auto115operate_TextBox.xuqiSpaceMessage_1, rtboxInfo);
        }

        private void xuqiSpace_changelbfm_2(TextBox rtboxInfo, string name)
        {
            ChangeLBFM(name + auto115operate_TextBox.xuqiSpaceMessage_2, rtboxInfo);
        }

        private void xuqiSpace_changelbfm_7(TextBox rtboxInfo, string name)
        {
            ChangeLBFM(name + auto115operate_TextBox.xuqiSpaceMessage_7, rtboxInfo);
        }

        private void xuqiSpace_changelbfm_8(TextBox rtboxInfo, string name)
        {
            ChangeLBFM(name + auto115operate_TextBox.xuqiSpaceMessage_8, rtboxInfo);
        }

        private void fileUpload_changelbfm_0(TextBox rtboxInfo)
        {
            ChangeLBFM(auto115operate_TextBox.fileUploadMessage_0, rtboxInfo);
        }

        private void fileUpload_changelbfm_1(TextBox rtboxInfo, int row)
        {
            ChangeLBFM(row + auto115operate_TextBox.fileUploadMessage_1, rtboxInfo);
        }

        private void fileUpload_changelbfm_2(TextBox rtboxInfo, int row)
        {
            ChangeLBFM(row + auto115operate_TextBox.fileUploadMessage_2, rtboxInfo);
        }

        private void fileUpload_changelbfm_3(TextBox rtboxInfo)
        {
            ChangeLBFM(auto115operate_TextBox.fileUploadMessage_3, rtboxInfo);
        }

        private void deleteUploadFile_changelbfm_0(TextBox rtboxInfo)
        {
            ChangeLBFM(auto115operate_TextBox.deleteUploadFileMessage_0, rtboxInfo);
        }

        private void deleteUploadFile_changelbfm_1(TextBox rtboxInfo, int row)
        {
            ChangeLBFM(row + auto115operate_TextBox.deleteUploadFileMessage_1, rtboxInfo);
        }

        private void deleteUploadFile_changelbfm_2(TextBox rtboxInfo, int row)
        {
            ChangeLBFM(row + auto115operate_TextBox.deleteUploadFileMessage_2, rtboxInfo);
        }

        private void deleteUploadFile_changelbfm_3(TextBox rtboxInfo)
        {
            ChangeLBFM(auto115operate_TextBox.deleteUploadFileMessage_3, rtboxInfo);
        }

        private void loginToForum_changelbfm_0(TextBox rtboxInfo, string username)
        {
            ChangeLBFM(username + auto115operate_TextBox.loginToForumMessage_0, rtboxInfo);
        }

        private void loginToForum_changelbfm_1(TextBox rtboxInfo, string username)
        {
            ChangeLBFM(username + auto115operate_TextBox.loginToForumMessage_1, rtboxInfo);
        }

        private void loginToMarket_changelbfm_0(TextBox rtboxInfo, string username)
        {
            ChangeLBFM(username + auto115operate_TextBox.loginToMarketMessage_0, rtboxInfo);
        }

        private void loginToMarket_changelbfm_1(TextBox rtboxInfo, string username)
        {
            ChangeLBFM(username + auto115operate_TextBox.loginToMarketMessage_1, rtboxInfo);
        }

        private void useMarket_changelbfm_0(TextBox rtboxInfo)
        {
            ChangeLBFM(auto115operate_TextBox.useMarketMessage_0, rtboxInfo);
        }

        private void useMarket_changelbfm_1(TextBox rtboxInfo, string weather)
        {
            ChangeLBFM(auto115operate_TextBox.useMarketMessage_1 + ":" + weather, rtboxInfo);
        }

        private void useMarket2_changelbfm_0(TextBox rtboxInfo)
        {
            ChangeLBFM(auto115operate_TextBox.useMarket2Message_0, rtboxInfo);
        }

        private void useMarket2_changelbfm_1(TextBox rtboxInfo, string joke)
        {
            ChangeLBFM(auto115operate_TextBox.useMarket2Message_1 + ":" + joke, rtboxInfo);
        }

        private void loginToCenter_changelbfm_0(TextBox rtboxInfo, string username)
        {
            ChangeLBFM(username + auto115operate_TextBox.loginToCenterMessage_0, rtboxInfo);
        }

        private void loginToCenter_changelbfm_1(TextBox rtboxInfo, string username)
        {
            ChangeLBFM(username + auto115operate_TextBox.loginToCenterMessage_1, rtboxInfo);
        }

        private void addFriend_changelbfm_0(TextBox rtboxInfo, string friend)
        {
            ChangeLBFM(friend + auto115operate_TextBox.addFriendMessage_0, rtboxInfo);
        }

        private void addFriend_changelbfm_1(TextBox rtboxInfo, string friend)
        {
            ChangeLBFM(friend + auto115operate_TextBox.addFriendMessage_1, rtboxInfo);
        }

        private void addFriend_changelbfm_2(TextBox rtboxInfo, string friend)
        {
            ChangeLBFM(friend + auto115operate_TextBox.addFriendMessage_2, rtboxInfo);
        }

        private void addFriend_changelbfm_5(TextBox rtboxInfo, string friend)
        {
            ChangeLBFM(friend + auto115operate_TextBox.addFriendMessage_5, rtboxInfo);
        }

        private void addFriend_changelbfm_6(TextBox rtboxInfo, string friend)
        {
            ChangeLBFM(friend + auto115operate_TextBox.addFriendMessage_6, rtboxInfo);
        }

        private void deleteFriend_changelbfm_0(TextBox rtboxInfo, string friend)
        {
            ChangeLBFM(friend + auto115operate_TextBox.deleteFriendMessage_0, rtboxInfo);
        }

        private void deleteFriend_changelbfm_1(TextBox rtboxInfo, string friend)
        {
            ChangeLBFM(friend + auto115operate_TextBox.deleteFriendMessage_1, rtboxInfo);
        }

        #endregion (2)

        #region 收藏与记录 (2)

        private void collectsources_changelbfm_01(TextBox rtboxInfo, int rows)
        {
            ChangeLBFM(auto115operate_TextBox.collectsourcesMessage_0 + rows + " 行", rtboxInfo);
        }

        private void collectsources_changelbfm_1(TextBox rtboxInfo, int row)
        {
            ChangeLBFM(row + auto115operate_TextBox.collectsourcesMessage_1, rtboxInfo);
        }

        private void collectsources_changelbfm_2(TextBox rtboxInfo, int row)
        {
            ChangeLBFM(row + auto115operate_TextBox.collectsourcesMessage_2, rtboxInfo);
        }

        private void sha1Filesize_changelbfm_2(TextBox rtboxInfo)
        {
            ChangeLBFM(FormMainMessages_TextBox.sha1FilesizeMessage_2, rtboxInfo);
        }

        private void sha1Filesize_changelbfm_3(TextBox rtboxInfo)
        {
            ChangeLBFM(FormMainMessages_TextBox.sha1FilesizeMessage_3, rtboxInfo);
        }

        private void recordSources_changelbfm_1(string name, TextBox rtboxInfo)
        {
            ChangeLBFM(name + auto115operate_TextBox.recordSourcesMessage_1, rtboxInfo);
        }

        private void recordSources_changelbfm_3(string name, TextBox rtboxInfo)
        {
            ChangeLBFM(name + auto115operate_TextBox.recordSourcesMessage_3, rtboxInfo);
        }

        private void copySources_changelbfm_0(TextBox rtboxInfo)
        {
            ChangeLBFM(auto115operate_TextBox.copySourcesMessage_0, rtboxInfo);
        }

        private void collectsources_changelbfm_3(TextBox rtboxInfo)
        {
            ChangeLBFM(auto115operate_TextBox.collectsourcesMessage_3, rtboxInfo);
        }

        private void analyze115downloadaddress_changelbfm_0(TextBox rtboxInfo)
        {
            ChangeLBFM(auto115operate_TextBox.analyze115downloadaddressMessage_0, rtboxInfo);
        }

        private void analyze115downloadaddress_changelbfm_1(TextBox rtboxInfo, int row, string url)
        {
            ChangeLBFM(row + auto115operate_TextBox.analyze115downloadaddressMessage_1 + ":" + url, rtboxInfo);
        }

        private void analyze115downloadaddress_changelbfm_2(TextBox rtboxInfo, int row)
        {
            ChangeLBFM(row + auto115operate_TextBox.analyze115downloadaddressMessage_2, rtboxInfo);
        }

        private void analyze115downloadaddress_changelbfm_3(TextBox rtboxInfo)
        {
            ChangeLBFM(auto115operate_TextBox.analyze115downloadaddressMessage_3, rtboxInfo);
        }

        private void recordSources_changelbfm_0(TextBox rtboxInfo)
        {
            ChangeLBFM(auto115operate_TextBox.recordSourcesMessage_0, rtboxInfo);
        }

        private void recordSources_changelbfm_4(TextBox rtboxInfo)
        {
            ChangeLBFM(auto115operate_TextBox.recordSourcesMessage_4, rtboxInfo);
        }

        #endregion (2)

        #region 消息提示 -file (2)

        #region 写入 (3)

        private void writeFile_changelbfm_0(TextBox rtboxInfo, string filename)
        {
            ChangeLBFM(filename + returnIntToMessages_datatable_TextBox.writeFileMessage_0, rtboxInfo);
        }

        private void writeFile_changelbfm_1(TextBox rtboxInfo, string filename)
        {
            ChangeLBFM(returnIntToMessages_datatable_TextBox.writeFileMessage_1, rtboxInfo);
        }

        private void writeFile_changelbfm_100(TextBox rtboxInfo, string filename)
        {
            ChangeLBFM(filename + returnIntToMessages_datatable_TextBox.writeFileMessage_100, rtboxInfo);
        }

        //该方法原本是在方法里面写的，直接拿出来到这里，缩短方法长度
        private void writeFile_retunMessage_decide(int returnMessage, string filename, TextBox rtboxInfo1)
        {
            // Only codes 0, 1 and 100 produce a message, and any other return value is silent.
            // Code 1 is logged without the file name.
            if (returnMessage == 0)
            {
                writeFile_changelbfm_0(rtboxInfo1, filename);
            }

            if (returnMessage == 1)
            {
                writeFile_changelbfm_1(rtboxInfo1, filename);
            }

            if (returnMessage == 100)
            {
                writeFile_changelbfm_100(rtboxInfo1, filename);
            }
        }

        #endregion (3)

        #region 读取 (3)

        private void readFile_changelbfm_0(TextBox rtboxInfo, string filename)
        {
            ChangeLBFM(filename + returnIntToMessages_datatable_TextBox.readFileMessage_0, rtboxInfo);
        }

        private void readFile_changelbfm_1(TextBox rtboxInfo, string filename)
        {
            ChangeLBFM(returnIntToMessages_datatable_TextBox.readFileMessage_1, rtboxInfo);
        }

        private void readFile_changelbfm_100(TextBox rtboxInfo, string filename)
        {
            ChangeLBFM(filename + returnIntToMessages_datatable_TextBox.readFileMessage_100, rtboxInfo);
        }

        //该方法原本是在方法里面写的，直接拿出来到这里，缩短方法长度
        private void readFile_retunMessage_decide(int returnMessage, string filename, TextBox rtboxInfo1)
        {
            // Only codes 0, 1 and 100 produce a message, and any other return value is silent.
            // Code 1 is logged without the file name.
            if (returnMessage == 0)
            {
                readFile_changelbfm_0(rtboxInfo1, filename);
            }

            if (returnMessage == 1)
            {
                readFile_changelbfm_1(rtboxInfo1, filename);
            }

            if (returnMessage == 100)
            {
                readFile_changelbfm_100(rtboxInfo1, filename);
            }
        }
        #endregion (3)

        #endregion (2)

        #region 消息提示 -datatable

        #region 消息提示 -datatable -总 （2）

        #region 清空 （3）
        private void clearRows_changelbfm_0(TextBox rtboxInfo)
        {
            ChangeLBFM(returnIntToMessages_datatable_TextBox.clearRowsMessage_0, rtboxInfo);
        }

        private void clearRows_changelbfm_100(TextBox rtboxInfo)
        {
            ChangeLBFM(returnIntToMessages_datatable_TextBox.clearRowsMessage_100, rtboxInfo);
        }

        private void clearRows_retunMessage_decide(int returnMessage, TextBox rtboxInfo1)
        {
            // Only codes 0 and 100 are reported, and other values produce no message.
            if (returnMessage == 0)
            {
                clearRows_changelbfm_0(rtboxInfo1);
            }

            if (returnMessage == 100)
            {
                clearRows_changelbfm_100(rtboxInfo1);
            }
        }

        #endregion (3)

        #region 删除 （3）
        private void deleteRows_changelbfm_0(TextBox rtboxInfo)
        {
            ChangeLBFM(returnIntToMessages_datatable_TextBox.deleteRowsMessage_0, rtboxInfo);
        }

        private void deleteRows_changelbfm_100(TextBox rtboxInfo)
        {
            ChangeLBFM(returnIntToMessages_datatable_TextBox.deleteRowsMessage_100, rtboxInfo);
        }

        private void deleteRows_retunMessage_decide(int returnMessage, TextBox rtboxInfo1)
        {
            // Only codes 0 and 100 are reported, and other values produce no message.
            if (returnMessage == 0)
            {
                deleteRows_changelbfm_0(rtboxInfo1);
            }

            if (returnMessage == 100)
            {
                deleteRows_changelbfm_100(rtboxInfo1);
            }
        }

        #endregion (3)

        #region 删除已完成dt 总消息 （2）
        private void deleteCompleteRows_changelbfm_0(TextBox rtboxInfo)
        {
            ChangeLBFM(returnIntToMessages_datatable_TextBox.deleteCompleteRowsMessage_0, rtboxInfo);
        }

        private void deleteCompleteRows_changelbfm_100(TextBox rtboxInfo, int isComplete, int notComplete)
        {
            // The counts are joined into one entry. For example, 3 and 2 give "...3 行" on one line
            // and "...2 行" after it.
            ChangeLBFM(returnIntToMessages_datatable_TextBox.deleteCompleteRowsMessage_100 + isComplete + " 行\n" + returnIntToMessages_datatable_TextBox.deleteCompleteRowsMessage_101 + notComplete + " 行", rtboxInfo);
        }

        #endregion（2）

        #endregion (2)

        #region 消息提示 -datatable -附加方法 （4）

        #region 增加一行

        private void addOneRow_changelbfm_0(TextBox rtboxInfo, string setString1)
        {
            ChangeLBFM(setString1 + returnIntToMessages_datatable_TextBox.addOneRowMessage_0, rtboxInfo);
        }

        private void addOneRow_changelbfm_1(TextBox rtboxInfo)
        {
            ChangeLBFM(returnIntToMessages_datatable_TextBox.addOneRowMessage_1, rtboxInfo);
        }

        private void addOneRow_changelbfm_2(TextBox rtboxInfo, string setString1)
        {
            ChangeLBFM(setString1 + returnIntToMessages_datatable_TextBox.addOneRowMessage_2, rtboxInfo);
        }

        private void addOneRow_changelbfm_3(TextBox rtboxInfo)
        {
            ChangeLBFM(returnIntToMessages_datatable_TextBox.addOneRowMessage_3, rtboxInfo);
        }

        private void addOneRow_changelbfm_4(TextBox rtboxInfo)
        {
            ChangeLBFM(returnIntToMessages_datatable_TextBox.addOneRowMessage_4, rtboxInfo);
        }

        private void addOneRow_changelbfm_5(TextBox rtboxInfo, string setString1)
        {
            ChangeLBFM(setString1 + returnIntToMessages_datatable_TextBox.addOneRowMessage_5, rtboxInfo);
        }
        #endregion

        //该方法原本是在方法里面写的，直接拿出来到这里，缩短方法长度
        private void addOneRow_retunMessage_decide(int returnMessage, string setString1, TextBox rtboxInfo1)
        {
            // Codes as addOneRow_base_1 returns them; 99 and other values are silent.
            switch (returnMessage)
            {
                case 0: addOneRow_changelbfm_0(rtboxInfo1, setString1); break;
                case 1: addOneRow_changelbfm_1(rtboxInfo1); break;
                case 2: addOneRow_changelbfm_2(rtboxInfo1, setString1); break;
                case 3: addOneRow_changelbfm_3(rtboxInfo1); break;
                case 4: addOneRow_changelbfm_4(rtboxInfo1); break;
                case 5: addOneRow_changelbfm_5(rtboxInfo1, setString1); break;
                case 6: ChangeLBFM(setString1 + returnIntToMessages_datatable_TextBox.addOneRowMessage_6, rtboxInfo1); break;
                case 7: ChangeLBFM(returnIntToMessages_datatable_TextBox.addOneRowMessage_7, rtboxInfo1); break;
                case 100: ChangeLBFM(setString1 + returnIntToMessages_datatable_TextBox.addOneRowMessage_100, rtboxInfo1); break;
            }
        }

        #endregion （4）

        #endregion

        #endregion (1)
    }
}
