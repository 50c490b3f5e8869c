namespace wangpanjiexi5._0 {
	using System;
	using System.Data;
	using System.Threading;
	using System.Windows.Forms;
	using System.Text.RegularExpressions;
	using System.Collections.Generic;
	
	using System.Web;
	using System.Text;
	using System.Security.Cryptography;
	using System.Net.Sockets;
	using System.Reflection;

	using wangpanjiexi5._0.数据结构.队列;
	using wangpanjiexi5._0.其他.格式化转换;
	using wangpanjiexi5._0.其他.时间;
	using wangpanjiexi5._0.实现类.datatable.具体委托方法.读取XML;
	using wangpanjiexi5._0.实现类.datatable.具体委托方法.写入XML;
	using wangpanjiexi5._0.实现类.List.文件.读取XML;
	using wangpanjiexi5._0.实现类.List.文件.写入XML;
	
	using wangpanjiexi5._0.接口.datatable接口;
	using wangpanjiexi5._0.信息集合.显示信息.自动刷分;	
	using wangpanjiexi5._0.信息集合.显示信息.窗体;	
	using wangpanjiexi5._0.信息集合.配置信息;
	using wangpanjiexi5._0.信息集合.用户信息.最上登录;	
	using wangpanjiexi5._0.信息集合.用户信息.自动刷分;
	using wangpanjiexi5._0.信息集合.线程信息;
	
	using wangpanjiexi5._0.网页交互.具体交互;
	using wangpanjiexi5._0.网页交互.网页过滤.过滤方法;
	using wangpanjiexi5._0.网页交互.网页过滤.转换格式;
	
	

	public partial class FormMain : Form {
		
void txtsha1_function(string sha1, string file_size, string file_name, TextBox rtboxInfo2) {
	//过滤输入的sha1
	MatchCollection mc_sha1_result = filter_TextBoxregularExpression.filter_TextBox_txtsha1(sha1);
	MatchCollection mc_size_result = filter_TextBoxregularExpression.filter_TextBox_txtfileSize(file_size);
	sha1 = transform_filter_TextBoxregularExpression.transform_filter_TextBox_txtsha1(mc_sha1_result);
	file_size = transform_filter_TextBoxregularExpression.transform_filter_TextBox_txtfileSize(mc_size_result);

	int addOneRow_return = 100;

	if (!string.IsNullOrEmpty(sha1)) {
		if (!string.IsNullOrEmpty(file_size)) {
			if (string.IsNullOrEmpty(file_name)) {
				file_name = FarmKey.GetFarmTime();
			}
			sha1 = sha1 + ",-," + file_name + ",-,-,-," + file_size + ",-";

			addOneRow_return = dataTable_control.addOneRow_DataTable(new addOneRow_DataTableMethodDelegate(addOneRow.addOneRow_delegate), dt2, sha1, 0, 0, 1, 50);
			addOneRow_retunMessage_decide(addOneRow_return, sha1, rtboxInfo2);
		} else {
			sha1Filesize_changelbfm_3(rtboxInfo2);
		}
	} else {
		sha1Filesize_changelbfm_2(rtboxInfo2);
	}
}

void enforceForMany(string result, TextBox rtboxInfo1) {
	//过滤输入的sha1
	MatchCollection mc_result_2 = filter_TextBoxregularExpression.filter_TextBox_txt_enforce_many(result);

	if (mc_result_2.Count == 0) {
		enforceMamy_changelbfm_1(rtboxInfo1);
	} else {
		for (int i = 0; i < mc_result_2.Count; i++) {
			result = mc_result_2[i].Groups[1].Value + ",-," + mc_result_2[i].Groups[2].Value + ",-,-,-," + mc_result_2[i].Groups[3].Value + ",-";
			
			int addOneRow_return = dataTable_control.addOneRow_DataTable(new addOneRow_DataTableMethodDelegate(addOneRow.addOneRow_delegate), dt2, result, 0, 0, 10, 50);
			addOneRow_retunMessage_decide(addOneRow_return, mc_result_2[i].Groups[1].Value, rtboxInfo1);
		}
	}
}

void collectSourcesEnforceClick() {
	getPreference_counts();
	collectSourcesEnforce_2(user_collect_messages_lingshi.user_id, rtboxInfo2);
}

void collectSourcesEnforce_2(string user_id, TextBox rtboxInfo1) {
	bool myconnect = netConnect();
	if (myconnect) {
		int dtcount = dt2.Rows.Count;
		collectsources_changelbfm_01(rtboxInfo1, dtcount);

		WorkQueue<thread_forOne_messsages> workQueue = new WorkQueue<thread_forOne_messsages>();
		workQueue.UserWork += new UserWorkEventHandler<thread_forOne_messsages>(collectSourcesEnforce_2_oneThread);

		int filesSpinnerValue = 10;
		System.Threading.ThreadPool.SetMaxThreads(filesSpinnerValue, 1000);
		
		int i = 0;
		System.Threading.ThreadPool.QueueUserWorkItem(delegate {
			string aid_temporary = "0";
			string cid_temporary = "0";
			this.Invoke(new MethodInvoker(delegate {
				if (!string.IsNullOrEmpty(comboBox2.Text)) {
					aid_temporary = user_login_messages_lingshi.user_files[comboBox2.SelectedIndex].aid;
					cid_temporary = user_login_messages_lingshi.user_files[comboBox2.SelectedIndex].cid;
				}
			}));

			for (int j = 0; j < dt2.Rows.Count; j++) {
				thread_forOne_messsages thread_forOne_messsages_lingshi = new thread_forOne_messsages();
				thread_forOne_messsages_lingshi.user_id = user_id;
				thread_forOne_messsages_lingshi.index = j;
				thread_forOne_messsages_lingshi.rtboxInfo1 = rtboxInfo1;
				thread_forOne_messsages_lingshi.comboBox3_SelectedIndex = 0;
				thread_forOne_messsages_lingshi.comboBox3_Text = "根目录";

				DataRow dr = dt2.Rows[j];
				object[] array = dr.ItemArray;

				for (i = 0; i < array.Length; i++) {
					switch (i) {
					case 0:
						thread_forOne_messsages_lingshi.sha1 = array[0].ToString();
						break;
					case 6:
						thread_forOne_messsages_lingshi.file_size = array[6].ToString();
						break;
					case 2:
						thread_forOne_messsages_lingshi.source_name = array[2].ToString();
						break;
					case 3:
						thread_forOne_messsages_lingshi.pickupcode = array[3].ToString();
						break;
					default:
						break;
					}
				}

				thread_forOne_messsages_lingshi.aid_temporary = aid_temporary;
				thread_forOne_messsages_lingshi.cid_temporary = cid_temporary;

				workQueue.Enqueue(thread_forOne_messsages_lingshi);
			}
		});
	} else {
		netNotConnect_changelbfm_0(rtboxInfo1);
	}
}

void collectSourcesEnforce_2_oneThread(object sender, WorkQueue<thread_forOne_messsages>.EnqueueEventArgs e) {
	int index = e.Item.index;
	string user_id = e.Item.user_id;
	TextBox rtboxInfo1 = e.Item.rtboxInfo1;
							
	string sha1 = e.Item.sha1.Trim();
	string source_name = HttpUtility.UrlEncode(e.Item.source_name.Trim());
	string file_size = e.Item.file_size.Trim();
				
	if (!string.IsNullOrEmpty(file_size)) {
		
		string sign = null;
		bool retSign = StringToSha1.stringToSha1(sha1 + user_id + "YOUR_SIGN_SECRET", Encoding.UTF8, out sign);
		if (retSign) {
			sign = sign.ToUpper();
			string cid_temporary = "0";
			string aid_temporary = "0";
			this.Invoke(new MethodInvoker(delegate {
				if (!string.IsNullOrEmpty(comboBox2.Text)) {
					aid_temporary = user_login_messages_lingshi.user_files[comboBox2.SelectedIndex].aid;
					cid_temporary = user_login_messages_lingshi.user_files[comboBox2.SelectedIndex].cid;
				}
			}));
		
			string uploadResult = connectTo115UrAndReturn.upload_connectTo115UrAndReturn_1(user_id, sha1, file_size, source_name, aid_temporary, cid_temporary, sign);
			if (uploadResult.Contains("is_need_upload")) {
				collectsources_changelbfm_1(rtboxInfo1, (index + 1));

				foreach (thread_forOne_messsages temporary in list_collect1_temporary) {
					if (temporary.pickupcode == e.Item.pickupcode) {
						temporary.iscomplete = true;
						break;
					}
				}
							
			} else {
				collectsources_changelbfm_2(rtboxInfo1, (index + 1));
			}
						
		} else {
			collectsources_changelbfm_2(rtboxInfo1, (index + 1));
		}
		
	} else {
		collectsources_changelbfm_2(rtboxInfo1, (index + 1));
	}
}

void button25_Click(object sender, EventArgs e) {
	usernamePassword_function(txtUseName.Text, txtPassWord.Text);
}

void button27_Click(object sender, EventArgs e) {
	this.Invoke(new MethodInvoker(delegate() {
		int deleteRows_return = dataTable_control.deleteRows_DataTable(new deleteRows_DataTableMethodDelegate(deleteRows.deleteRows_delegate), dtgUserMessage);
		deleteRows_retunMessage_decide(deleteRows_return, rtboxInfo3);
	}));
}

void button28_Click(object sender, EventArgs e) {
	int clearRows_return = 100;
	try {
		dt3.Clear();
	} catch (Exception) {
		clearRows_return = 0;
	}
	clearRows_retunMessage_decide(clearRows_return, rtboxInfo3);
}

void button26_Click(object sender, EventArgs e) {
	writeToXMLFile = new writeUserMessagesToXMLFile_only2_1();
	int writeToXMLFile_return = dataTable_control.writeToXMLFile_DataTable(new writeToXMLFile_DataTableMethodDelegate(writeToXMLFile.writeToXMLFile_delegate), dt3, allFileNames.usernamePassword_file_xml);
	writeFile_retunMessage_decide(writeToXMLFile_return, allFileNames.usernamePassword_file_xml, rtboxInfo3);
}

void button24_Click(object sender, EventArgs e) {
	readFromXMLFile = new readUserMessagesFromXMLFile_only2_1();
	int readToXMLFile_return = dataTable_control.readFromXMLFile_DataTable(new readFromXMLFile_DataTableMethodDelegate(readFromXMLFile.readFromXMLFile_delegate), dt3, allFileNames.usernamePassword_file_xml);
	readFile_retunMessage_decide(readToXMLFile_return, allFileNames.usernamePassword_file_xml, rtboxInfo3);
}

void btnPause_Click(object sender, EventArgs e) {
	if (automaticOperateButtonClick == 0) {
		automaticOperate = new Thread(new ThreadStart(automaticOperateClick));
		automaticOperate.Start();
		
		automaticOperateButtonClick = 1;

		panel2.Enabled = false;
		panel1.Enabled = false;
				
		//强制退出
		button30.Enabled = true;

		//改变底部状态信息
		ChangeTSSL("已启动");

		btnPause.Text = "暂停";
		toolTip1.SetToolTip(btnPause, "暂时运行自动程序");
	} else {
		//暂停
		if (btnPause.Text == "暂停") {
			DoPause(rtboxInfo3, true);
		} else {
			DoPause(rtboxInfo3, false);
		}
	}
}

void button30_Click(object sender, EventArgs e) {
	enforceQuitAutomaticOperate(rtboxInfo3);
}

void button35_Click(object sender, EventArgs e) {
	Thread copyThread = new Thread(new ThreadStart(getRecordSourcesClick));
	copyThread.Start();
}

void comboBoxuserselect_SelectedIndexChanged(object sender, EventArgs e)
{
	
}

void usernamePassword_function(string username, string password) {
	
	string usernamePassword = username.Trim() + "," + password.Trim();

	int addOneRow_return = dataTable_control.addOneRow_DataTable(new addOneRow_DataTableMethodDelegate(addOneRow.addOneRow_delegate), dt3, usernamePassword, 0, 0, 1, 50);
	addOneRow_retunMessage_decide(addOneRow_return, username.Trim(), rtboxInfo3);
}

void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e) {
	this.WindowState = FormWindowState.Normal;
	this.notifyIcon1.Visible = false;
	this.ShowInTaskbar = true;
}

void 还原ToolStripMenuItem_Click(object sender, EventArgs e) {
	this.WindowState = FormWindowState.Normal;
	this.notifyIcon1.Visible = false;
	this.ShowInTaskbar = true;
}

void 退出ToolStripMenuItem_Click(object sender, EventArgs e) {
	this.Dispose();
	System.Environment.Exit(System.Environment.ExitCode);
}

void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
	
}

void timerScan_Tick(object sender, EventArgs e) {
	if (!(automaticOperate != null && automaticOperate.IsAlive)) {
		if (automaticOperate == null || !automaticOperate.IsAlive) {
			if (automaticOperateButtonClick != 0) {
				automaticOperate = new Thread(new ThreadStart(automaticOperateClick));
				automaticOperate.Start();
			}
		}
	}
}

void timerRun1s_Tick(object sender, EventArgs e) {
	mainRuntimes = mainRuntimes + 1;
			
	TimeSpan timespan = new TimeSpan(0, 0, mainRuntimes);
	this.tssMainRuntimes.Text = string.Format("[运行时间:{0}]", timespan.ToString());
}

void timerRest_Tick(object sender, EventArgs e) {
}

void username115_SelectedIndexChanged(object sender, EventArgs e) {
	if (list_users_loginUp.Count != 0) {
		password115.Text = list_users_loginUp[username115.SelectedIndex].password;
		txtuserId.Text = list_users_loginUp[username115.SelectedIndex].user_id;
	}
}

void comboBox1_SelectedIndexChanged(object sender, EventArgs e) {
	
}

void comboBox3_SelectedIndexChanged(object sender, EventArgs e) {
	
}

void comboBox2_SelectedIndexChanged(object sender, EventArgs e) {
	
}

void button10_Click(object sender, EventArgs e) {
	if (string.IsNullOrEmpty(username115.Text.Trim())) {
		MessageBox.Show(FormMainMessages_MessageBox.loginMessageforMessageBox_0);
		return;
	}
	if (string.IsNullOrEmpty(password115.Text.Trim())) {
		MessageBox.Show(FormMainMessages_MessageBox.loginMessageforMessageBox_1);
		return;
	}
	user_login_messages_lingshi.username = username115.Text.Trim();
	user_login_messages_lingshi.password = password115.Text.Trim();

	Thread login = new Thread(new ThreadStart(dologin_1));
	login.Start();
}

void 配置ToolStripMenuItem_Click(object sender, EventArgs e)
{
	if (preference1 == null || preference1.IsDisposed) {
		preference1 = new preference(iniControl);
		preference1.Show();
	} else {
		preference1.Show();
	}
}

void linkLabel1_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e) {
	System.Diagnostics.Process.Start("http://blog.example/help.html");
}

void 使用说明ToolStripMenuItem_Click(object sender, EventArgs e) {
	try {
		System.Diagnostics.Process.Start(Application.StartupPath + "\\" + allFileNames.helpforUse_file_txt);		
	} catch (Exception) {
		System.Diagnostics.Process.Start("http://blog.example/help.html");
	}
}

void 版本信息ToolStripMenuItem_Click(object sender, EventArgs e)
{
	if (version1 == null || version1.IsDisposed) {
		version1 = new version();
		version1.Show();
	} else {
		version1.Show();
	}
}

void 检测更新ToolStripMenuItem_Click(object sender, EventArgs e) {
	System.Diagnostics.Process.Start("http://blog.example/help.html");
}

void dologin_1() {
	login_1(user_login_messages_lingshi);
}

void login_1(user_login_messages user_login_messages_lingshi) {
	
	//让界面获得反馈消息
	this.login_changelbfm_0(rtboxInfo1, user_login_messages_lingshi.username);
	this.login_changelbfm_0(rtboxInfo2, user_login_messages_lingshi.username);

	string loginResult = connectTo115UrAndReturn.Login_connectTo115UrAndReturn_1(user_login_messages_lingshi.username, user_login_messages_lingshi.password, cookie2);

	//获取要传递的Cookie	
	loginResult = connectTo115UrAndReturn.getUidCid_connectTo115UrAndReturn_1(cookie2);

	//登录成功
	bool flag = loginResult.Contains("<i>" + user_login_messages_lingshi.username + "</i>");
	if (!flag) {
		//改了115后的登录方式
		flag = loginResult.Contains("<b>" + user_login_messages_lingshi.username + "</b>");
		if (flag) {
			//当绑定手机号但未绑定邮箱则执行
		} else {
			flag = loginResult.Contains("&lt;" + user_login_messages_lingshi.username + "&gt");
			if (flag) {
				//当绑定邮箱但未绑定手机号则执行
			} else {
				flag = false;
			}
		}
	} else {
		flag = true;
	}
	
	if (flag) {
		//清空界面信息
		Invoke(new MethodInvoker(delegate {
			this.comboBox1.DataSource = null;
			this.comboBox2.DataSource = null;
			this.comboBox3.DataSource = null;
		}));

		//写cookie
		user_login_messages_lingshi.cookie = cookie2;
				
		//过滤uid
		MatchCollection mcUserId = filter_115regularExpression.filter_115_userId(loginResult);
		user_login_messages_lingshi.user_id = transform_filter_115regularExpression.transform_filter_115_userId(mcUserId);
				
		//过滤根目录文件信息
		MatchCollection mcRootFiles = filter_115regularExpression.filter_115_fileMessages_root(loginResult);
		user_login_messages_lingshi.user_files = transform_filter_115regularExpression.transform_filter_115_fileMessages_root_login(mcRootFiles);
				
		//过滤子目录文件信息
		MatchCollection mcSubFiles = filter_115regularExpression.filter_115_fileMessages_sub(loginResult);
		user_login_messages_lingshi.user_files.AddRange(transform_filter_115regularExpression.transform_filter_115_fileMessages_sub_login(mcSubFiles));
				
		this.login_changelbfm_1(rtboxInfo1, user_login_messages_lingshi.username);
		this.login_changelbfm_1(rtboxInfo2, user_login_messages_lingshi.username);
		if (string.IsNullOrEmpty(user_login_messages_lingshi.user_id)) {
			this.login_changelbfm_3(rtboxInfo1, user_login_messages_lingshi.username);
			this.login_changelbfm_3(rtboxInfo2, user_login_messages_lingshi.username);
			return;
		} else {
			Invoke(new MethodInvoker(delegate {
				txtuserId.Text = user_login_messages_lingshi.user_id;
			}));
			
			//写到配置文件
			int writeToXMLFile_return2 = writeuserIdMessagesToXMLFile_loginUp.writeToXMLFile_List(user_login_messages_lingshi, allFileNames.userId_file_xml);
			writeFile_retunMessage_decide(writeToXMLFile_return2, allFileNames.userId_file_xml, rtboxInfo1);
			writeFile_retunMessage_decide(writeToXMLFile_return2, allFileNames.userId_file_xml, rtboxInfo2);

			//排序
			user_login_messages_lingshi.user_files.Sort(delegate(user_login_file_messages x, user_login_file_messages y) { return x.name.CompareTo(y.name); });
					
			//写界面
			string[] file_names = new string[user_login_messages_lingshi.user_files.Count];
			int file_names_index = 0;
			foreach (user_login_file_messages user_file in user_login_messages_lingshi.user_files) {
				file_names[file_names_index] = user_file.name;
				file_names_index++;
			}
			Invoke(new MethodInvoker(delegate {
				this.comboBox3.DataSource = file_names;
				// A copy of its own, so that the two lists keep their own choice.
				this.comboBox2.DataSource = file_names.Clone();
			}));
		}
	} else {
		this.login_changelbfm_2(rtboxInfo1, user_login_messages_lingshi.username);
		this.login_changelbfm_2(rtboxInfo2, user_login_messages_lingshi.username);
	}
}

void automaticOperateClick() {
	loopLogin(rtboxInfo3);
}

void loopLogin(TextBox rtboxInfo1) {
	bool myconnect = netConnect();
	if (myconnect) {
		getAutoPreferenceMessages();
		setProxy(preference_auto_counts.agency_userCustom, rtboxInfo1);
		while (automaticOperateLineIndex < dt3.Rows.Count) {
			lock (syncRoot) {
				DataRow dr = dt3.Rows[automaticOperateLineIndex];
				object[] array = dr.ItemArray;
				string username = array[0].ToString();
				string password = array[1].ToString();
				getDatatableUserMessages(username, password);
				getDeploy();

				//轮询挂载用户操作程序
				if (_autoCenter && _autoFriends) {
					login_3(user_base_messages_lingshi, rtboxInfo1, automaticOperate);
				}
				login_2(user_base_messages_lingshi, rtboxInfo1, automaticOperate);
			}
			automaticOperateLineIndex++;
		}

		if (dt3.Rows.Count < 1) {
			//让界面获得反馈消息
			automaticOperate_changelbfm_0(rtboxInfo1);
			ChangeTSSL(FormMainMessages_TextBox.automaticOperateMessage_0);
			restartStart(automaticOperate);
		}
		if (dt3.Rows.Count >= 1 && automaticOperateLineIndex >= dt3.Rows.Count) {
			//让界面获得反馈消息
			automaticOperate_changelbfm_100(rtboxInfo1);
			ChangeTSSL(FormMainMessages_TextBox.automaticOperateMessage_100);
			restartStart(automaticOperate);
		}
	} else {
		netNotConnect_changelbfm_0(rtboxInfo1);
	}
}

void login_2(user_base_messages user_base_messages_lingshi, TextBox rtboxInfo1, Thread automaticOperate) {
		
	//让界面获得反馈消息
	this.login_changelbfm_0(rtboxInfo1, user_base_messages_lingshi.username);

	string loginResult = connectTo115UrAndReturn.Login_connectTo115UrAndReturn_1(user_base_messages_lingshi.username, user_base_messages_lingshi.password, cookie);

	//获取要传递的Cookie	
	loginResult = connectTo115UrAndReturn.getUidCid_connectTo115UrAndReturn_1(cookie);

	//登录成功
	bool flag = loginResult.Contains("<i>" + user_base_messages_lingshi.username + "</i>");
	if (!flag) {
		//改了115后的登录方式
		flag = loginResult.Contains("<b>" + user_base_messages_lingshi.username + "</b>");
		if (flag) {
			//当绑定手机号但未绑定邮箱则执行
		} else {
			flag = loginResult.Contains("&lt;" + user_base_messages_lingshi.username + "&gt");
			if (flag) {
				//当绑定邮箱但未绑定手机号则执行
			} else {
				flag = false;
			}
		}
	} else {
		flag = true;
	}

	if (flag) {
		//写cookie
		user_base_messages_lingshi.cookie = cookie;
				
		//过滤uid
		MatchCollection mcUserId = filter_115regularExpression.filter_115_userId(loginResult);
		user_base_messages_lingshi.user_id = transform_filter_115regularExpression.transform_filter_115_userId(mcUserId);

		//过滤根目录文件信息
		MatchCollection mcRootFiles = filter_115regularExpression.filter_115_fileMessages_root(loginResult);
		user_base_messages_lingshi.user_files = transform_filter_115regularExpression.transform_filter_115_fileMessages_root_auto(mcRootFiles);

		//过滤子目录文件信息
		MatchCollection mcSubFiles = filter_115regularExpression.filter_115_fileMessages_sub(loginResult);
		user_base_messages_lingshi.user_files.AddRange(transform_filter_115regularExpression.transform_filter_115_fileMessages_sub_auto(mcSubFiles));
				
		this.login_changelbfm_1(rtboxInfo1, user_base_messages_lingshi.username);

		if (string.IsNullOrEmpty(user_base_messages_lingshi.user_id)) {
			this.login_changelbfm_3(rtboxInfo1, user_base_messages_lingshi.username);
		} else {
			//写到配置文件
			int writeToXMLFile_return2 = writeuserIdMessagesToXMLFile_auto.writeToXMLFile_List(user_base_messages_lingshi, allFileNames.userId_file_xml);
			writeFile_retunMessage_decide(writeToXMLFile_return2, allFileNames.userId_file_xml, rtboxInfo1);

			//排序
			user_base_messages_lingshi.user_files.Sort(delegate(user_file_messages x, user_file_messages y) { return x.name.CompareTo(y.name); });

			do115Method(user_base_messages_lingshi, rtboxInfo1);
		}
	} else {
		this.login_changelbfm_2(rtboxInfo1, user_base_messages_lingshi.username);
	}
}

void do115Method(user_base_messages user_base_messages_lingshi, TextBox rtboxInfo1) {
	//开始空间
	if (_autoGetSpace) {
		//获取空间现有大小
		getSpaceControl(user_base_messages_lingshi, rtboxInfo1);
	}

	//开始第一次，存在文件
	if (_autoUpload) {
		fileUpload(user_base_messages_lingshi, rtboxInfo1);
	}

	//开始把空间塞满
	if (_autoShare) {
		//获取文件夹大小,扩到10G大小
		xuqiSpace_changelbfm_0(rtboxInfo1);
		ChangeTSSL(auto115operate_TextBox.xuqiSpaceMessage_0);
				
		string uploadcid = string.Empty;
		string sharecid = string.Empty;
					
		uploadcid = string.Empty;
		sharecid = string.Empty;
					
		if (user_base_messages_lingshi.user_files.Count > 0) {
			//获取文件链接来源
			for (int i = 0; i < user_base_messages_lingshi.user_files.Count; i++) {
				user_file_messages dufm = user_base_messages_lingshi.user_files[i];
				if (dufm.aid == "1") {
					uploadcid = string.Empty;
					sharecid = string.Empty;
					List<file_sources_messages> file_sources_list =  getCidFileSources(dufm.aid, dufm.cid, out uploadcid, user_base_messages_lingshi.user_id, cookie);
					if (file_sources_list.Count == 0) {
						this.xuqiSpace_changelbfm_3(rtboxInfo1, dufm.name);
						ChangeTSSL(dufm.name + auto115operate_TextBox.xuqiSpaceMessage_3);
					} else {
						dufm.file_sources.AddRange(file_sources_list);
						if (string.IsNullOrEmpty(uploadcid)) {
							xuqiCidFileSources(dufm, user_base_messages_lingshi, rtboxInfo1);
						} else {
							while (!string.IsNullOrEmpty(uploadcid)) {
								List<file_sources_messages> file_sources_list_next = getCidFileSourcesNextPage(dufm.aid, uploadcid, out sharecid, user_base_messages_lingshi.user_id, cookie);
								if (file_sources_list_next.Count == 0) {
									xuqiCidFileSources(dufm, user_base_messages_lingshi, rtboxInfo1);
									uploadcid = null;
								} else {
									dufm.file_sources.AddRange(file_sources_list_next);
									if (string.IsNullOrEmpty(sharecid)) {
										xuqiCidFileSources(dufm, user_base_messages_lingshi, rtboxInfo1);
										uploadcid = null;
									} else {
										uploadcid = sharecid;
										sharecid = string.Empty;
									}
								}
							}
						}
					}
				}
			}
		} else {
			this.xuqiSpace_changelbfm_6(rtboxInfo1);
			ChangeTSSL(auto115operate_TextBox.xuqiSpaceMessage_6);
		}
	}

	//访问论坛
	if (_autoForum) {
		loginToForumControl(user_base_messages_lingshi, rtboxInfo1);
	}

	//访问集市
	if (_autoMarket) {
		MarketControl(user_base_messages_lingshi, rtboxInfo1);
	}
	
	//点来点去
	if (_autoCenter) {
		if (!_autoFriends) {
			loginToCenterControl(user_base_messages_lingshi, rtboxInfo1);
		}
	}
}

void getSpaceControl(user_base_messages user_base_messages_lingshi, TextBox rtboxInfo1) {		
	//第一步
	this.getSpace_changelbfm_0(rtboxInfo1, user_base_messages_lingshi.username);
	ChangeTSSL(auto115operate_TextBox.getSpaceMessage_0);

	string resultString_get = connectTo115UrAndReturn.getGetSpaceToken_connectTo115UrAndReturn_1(cookie);
	MatchCollection mcresultString_get = filter_115regularExpression.filter_115_getSpacetoken(resultString_get);
	resultString_get = transform_filter_115regularExpression.transform_filter_115_getSpacetoken(mcresultString_get);
	
	if (resultString_get == "" || resultString_get == null) {
		this.getSpace_changelbfm_2(rtboxInfo1, user_base_messages_lingshi.username);
		return;
	}

	//第二步
	string resultString_space = connectTo115UrAndReturn.getSpace_connectTo115UrAndReturn_1(resultString_get, cookie);

	if (resultString_space == null) {
		Invoke(new MethodInvoker(delegate {
			this.getSpace_changelbfm_2(rtboxInfo1, user_base_messages_lingshi.username);
			ChangeTSSL(auto115operate_TextBox.getSpaceMessage_3);
		}));
		return;
	} else {
		string[] single = resultString_space.Split(',');
		
		bool flag = resultString_space.Contains("true");
		if (flag) {
			Invoke(new MethodInvoker(delegate {
				single[1] = single[1].Replace("\"picked\":", "");
				this.getSpace_changelbfm_1(rtboxInfo1, user_base_messages_lingshi.username, single[1]);
				ChangeTSSL(auto115operate_TextBox.getSpaceMessage_3);					
			}));
		} else {
			Invoke(new MethodInvoker(delegate {
				this.getSpace_changelbfm_2(rtboxInfo1, user_base_messages_lingshi.username);
				ChangeTSSL(auto115operate_TextBox.getSpaceMessage_3);
			}));
		}
	}
}
	}
}
