using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows.Forms;

using wangpanjiexi5._0.其他.格式化转换;
using wangpanjiexi5._0.其他.数学帮助.string帮助;
using wangpanjiexi5._0.接口.datatable接口;
using wangpanjiexi5._0.接口.datatable委托接口;
using wangpanjiexi5._0.实现类.datatable.具体委托方法.删除;
using wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT;
using wangpanjiexi5._0.实现类.List.文件.写入TXT;
using wangpanjiexi5._0.实现类.List.文件.写入XML;
using wangpanjiexi5._0.信息集合.配置信息;
using wangpanjiexi5._0.信息集合.用户信息;
using wangpanjiexi5._0.信息集合.用户信息.自动刷分;
using wangpanjiexi5._0.信息集合.线程信息;
using wangpanjiexi5._0.信息集合.解析信息;
using wangpanjiexi5._0.信息集合.显示信息.自动刷分;
using wangpanjiexi5._0.信息集合.显示信息.窗体;
using wangpanjiexi5._0.网页交互.具体交互;
using wangpanjiexi5._0.网页交互.网页过滤.过滤方法;
using wangpanjiexi5._0.网页交互.网页过滤.转换格式;
using wangpanjiexi5._0.窗体.窗体相关;

namespace wangpanjiexi5._0
{
    public partial class FormMain : Form
    {
        #region 文件夹资源
        private List<file_sources_messages> getCidFileSources(string aid, string cid, out string next_page, string user_id, CookieContainer cookie)
        {
            return cidFileSourcesFromPage(connectTo115UrAndReturn.getCidFiles_connectTo115UrAndReturn_1(aid, cid, cookie), aid, out next_page, user_id);
        }

        private List<file_sources_messages> getCidFileSourcesNextPage(string aid, string url, out string next_page, string user_id, CookieContainer cookie)
        {
            return cidFileSourcesFromPage(connectTo115UrAndReturn.getCidFiles_connectTo115UrAndReturn_2(url, cookie), aid, out next_page, user_id);
        }

        /// <summary>
        /// The files of one folder page; next_page is the href of the next page, empty on the last.
        /// </summary>
        private List<file_sources_messages> cidFileSourcesFromPage(string html, string aid, out string next_page, string user_id)
        {
            next_page = transform_filter_115regularExpression.transform_filter_115_cidFileSourcesNextPageMessages(filter_115regularExpression.filter_115_cidFileSourcesNextPageMessages(html));
            return transform_filter_115regularExpression.transform_filter_115_cidFileSourcesMessages(filter_115regularExpression.filter_115_cidFileSourcesMessages(html, aid), aid, user_id);
        }
        #endregion

        #region 自动操作
        /// <summary>
        /// Logs the account in with its own cookie and reads its user id, space and folders, as login_2 does.
        /// </summary>
        private bool loginWithOwnCookie(user_base_messages user_base_messages_lingshi, TextBox rtboxInfo1)
        {
            login_changelbfm_0(rtboxInfo1, user_base_messages_lingshi.username);
            connectTo115UrAndReturn.Login_connectTo115UrAndReturn_1(user_base_messages_lingshi.username, user_base_messages_lingshi.password, user_base_messages_lingshi.cookie);
            string loginResult = connectTo115UrAndReturn.getUidCid_connectTo115UrAndReturn_1(user_base_messages_lingshi.cookie);
            if (!loginResult.Contains("<i>" + user_base_messages_lingshi.username + "</i>"))
            {
                login_changelbfm_2(rtboxInfo1, user_base_messages_lingshi.username);
                return false;
            }
            user_base_messages_lingshi.user_id = transform_filter_115regularExpression.transform_filter_115_userId(filter_115regularExpression.filter_115_userId(loginResult));
            user_base_messages_lingshi.user_files = transform_filter_115regularExpression.transform_filter_115_fileMessages_root_auto(filter_115regularExpression.filter_115_fileMessages_root(loginResult));
            user_base_messages_lingshi.user_files.AddRange(transform_filter_115regularExpression.transform_filter_115_fileMessages_sub_auto(filter_115regularExpression.filter_115_fileMessages_sub(loginResult)));
            login_changelbfm_1(rtboxInfo1, user_base_messages_lingshi.username);
            return true;
        }

        /// <summary>
        /// Renews the folder's files: marks them for sharing, then renews the marked ones.
        /// </summary>
        private void xuqiCidFileSources(user_file_messages user_file_messages_lingshi, user_base_messages user_base_messages_lingshi, TextBox rtboxInfo1)
        {
            string[] file_ids = user_file_messages_lingshi.file_sources.Select(item => item.file_id).ToArray();
            string tids = helpForString.stringArrayToStringByComma(file_ids, ",");
            string result = connectTo115UrAndReturn.xuqiCidFiles_connectTo115UrAndReturn_1(user_file_messages_lingshi.aid, user_file_messages_lingshi.cid, tids, user_base_messages_lingshi.cookie);
            if (!result.Contains("\"state\":true"))
            {
                xuqiSpace_changelbfm_7(rtboxInfo1, user_file_messages_lingshi.name);
                ChangeTSSL(user_file_messages_lingshi.name + auto115operate_TextBox.xuqiSpaceMessage_7);
                return;
            }
            result = connectTo115UrAndReturn.xuqiCidFiles_connectTo115UrAndReturn_2(user_base_messages_lingshi.cookie);
            if (result.Contains("\"state\":true"))
            {
                xuqiSpace_changelbfm_1(rtboxInfo1, user_file_messages_lingshi.name);
            }
            else if (result.Contains("today"))
            {
                xuqiSpace_changelbfm_8(rtboxInfo1, user_file_messages_lingshi.name);
            }
            else
            {
                xuqiSpace_changelbfm_2(rtboxInfo1, user_file_messages_lingshi.name);
            }
            ChangeTSSL(auto115operate_TextBox.xuqiSpaceMessage_0);
        }

        /// <summary>
        /// Uploads a file the account holds again by its sha1 into the space root, then deletes the new copy.
        /// </summary>
        private void fileUpload(user_base_messages user_base_messages_lingshi, TextBox rtboxInfo1)
        {
            fileUpload_changelbfm_0(rtboxInfo1);
            ChangeTSSL(auto115operate_TextBox.fileUploadMessage_0);
            file_sources_messages file_source = null;
            foreach (user_file_messages user_file in user_base_messages_lingshi.user_files)
            {
                string next_page;
                List<file_sources_messages> files = getCidFileSources(user_file.aid, user_file.cid, out next_page, user_base_messages_lingshi.user_id, user_base_messages_lingshi.cookie);
                if (files.Count > 0)
                {
                    file_source = files[0];
                    break;
                }
            }
            if (file_source == null)
            {
                fileUpload_changelbfm_3(rtboxInfo1);
                ChangeTSSL(auto115operate_TextBox.fileUploadMessage_3);
                return;
            }
            for (int i = 1; i <= preference_auto_counts.updateFile_numbers; i++)
            {
                string sign = null;
                StringToSha1.stringToSha1(file_source.sha1 + user_base_messages_lingshi.user_id + "YOUR_SIGN_SECRET", Encoding.UTF8, out sign);
                string uploadResult = connectTo115UrAndReturn.upload_connectTo115UrAndReturn_1(user_base_messages_lingshi.user_id, file_source.sha1, file_source.file_size, HttpUtility.UrlEncode(file_source.file_name), "0", "0", sign.ToUpper());
                if (!uploadResult.Contains("is_need_upload"))
                {
                    fileUpload_changelbfm_2(rtboxInfo1, i);
                    continue;
                }
                fileUpload_changelbfm_1(rtboxInfo1, i);
                string file_id = Regex.Match(uploadResult, "<file_id>(.*?)</file_id>").Groups[1].Value;
                if (string.IsNullOrEmpty(file_id))
                {
                    deleteUploadFile_changelbfm_3(rtboxInfo1);
                    continue;
                }
                deleteUploadFile_changelbfm_0(rtboxInfo1);
                if (connectTo115UrAndReturn.deleteOneSource_connectTo115UrAndReturn_1(file_id, user_base_messages_lingshi.cookie).Contains("\"state\":true"))
                {
                    deleteUploadFile_changelbfm_1(rtboxInfo1, i);
                }
                else
                {
                    deleteUploadFile_changelbfm_2(rtboxInfo1, i);
                }
            }
        }

        private void loginToForumControl(user_base_messages user_base_messages_lingshi, TextBox rtboxInfo1)
        {
            if (connectTo115UrAndReturn.loginToForum_connectTo115UrAndReturn_1(user_base_messages_lingshi.cookie).Contains("\"state\":true"))
            {
                loginToForum_changelbfm_1(rtboxInfo1, user_base_messages_lingshi.username);
                ChangeTSSL(auto115operate_TextBox.loginToForumMessage_1);
            }
            else
            {
                loginToForum_changelbfm_0(rtboxInfo1, user_base_messages_lingshi.username);
                ChangeTSSL(auto115operate_TextBox.loginToForumMessage_0);
            }
        }

        /// <summary>
        /// Opens the app market, then uses the app chosen in the 配置 window (0 weather, 1 jokes).
        /// </summary>
        private void MarketControl(user_base_messages user_base_messages_lingshi, TextBox rtboxInfo1)
        {
            CookieContainer cookie = user_base_messages_lingshi.cookie;
            if (!connectTo115UrAndReturn.loginToMarket_connectTo115UrAndReturn_1(cookie).Contains("\"state\":true"))
            {
                loginToMarket_changelbfm_0(rtboxInfo1, user_base_messages_lingshi.username);
                ChangeTSSL(auto115operate_TextBox.loginToMarketMessage_0);
                return;
            }
            loginToMarket_changelbfm_1(rtboxInfo1, user_base_messages_lingshi.username);
            if (preference_auto_counts.marketApplication_index == 0)
            {
                string weather = useMarketApplication(connectTo115UrAndReturn.loginToWeather_connectTo115UrAndReturn_1, connectTo115UrAndReturn.applyWeather_connectTo115UrAndReturn_1, connectTo115UrAndReturn.useWeather_connectTo115UrAndReturn_1, cookie);
                if (string.IsNullOrEmpty(weather))
                {
                    useMarket_changelbfm_0(rtboxInfo1);
                }
                else
                {
                    useMarket_changelbfm_1(rtboxInfo1, weather);
                }
            }
            else if (preference_auto_counts.marketApplication_index == 1)
            {
                string joke = useMarketApplication(connectTo115UrAndReturn.loginToJoke_connectTo115UrAndReturn_1, connectTo115UrAndReturn.applyJoke_connectTo115UrAndReturn_1, connectTo115UrAndReturn.useJoke_connectTo115UrAndReturn_1, cookie);
                if (string.IsNullOrEmpty(joke))
                {
                    useMarket2_changelbfm_0(rtboxInfo1);
                }
                else
                {
                    useMarket2_changelbfm_1(rtboxInfo1, joke);
                }
            }
        }

        /// <summary>
        /// Opens the app, adds it to the desktop and returns what it shows; empty when a step fails.
        /// </summary>
        private string useMarketApplication(Func<CookieContainer, string> login, Func<CookieContainer, string> apply, Func<CookieContainer, string> use, CookieContainer cookie)
        {
            if (login(cookie).Contains("\"state\":true") && apply(cookie).Contains("\"state\":true"))
            {
                return use(cookie).Trim();
            }
            return string.Empty;
        }

        /// <summary>
        /// Opens the personal centre and returns the account's display name, empty when it fails.
        /// </summary>
        private string loginToCenterControl(user_base_messages user_base_messages_lingshi, TextBox rtboxInfo1)
        {
            string centerResult = connectTo115UrAndReturn.loginToCenter_connectTo115UrAndReturn_1(user_base_messages_lingshi.cookie);
            string userRealName = transform_filter_115regularExpression.transform_filter_115_getUserName(filter_115regularExpression.filter_115_getUserName(centerResult));
            if (string.IsNullOrEmpty(userRealName))
            {
                loginToCenter_changelbfm_0(rtboxInfo1, user_base_messages_lingshi.username);
                ChangeTSSL(auto115operate_TextBox.loginToCenterMessage_0);
            }
            else
            {
                loginToCenter_changelbfm_1(rtboxInfo1, userRealName);
                ChangeTSSL(auto115operate_TextBox.loginToCenterMessage_1);
            }
            return userRealName;
        }

        /// <summary>
        /// The account asks the friend of the 配置 window to be friends, the friend accepts, and the
        /// account deletes the friend again.
        /// </summary>
        private void login_3(user_base_messages user_base_messages_lingshi, TextBox rtboxInfo1, Thread automaticOperate)
        {
            if (!loginWithOwnCookie(user_base_messages_lingshi, rtboxInfo1))
            {
                return;
            }
            string userRealName = loginToCenterControl(user_base_messages_lingshi, rtboxInfo1);

            bool custom = preference_auto_counts.addFriend_userCustom;
            string friend_name = custom ? preference_auto_counts.addFriend_name : preference_auto_counts.default_addFriend_name;
            string friend_password = custom ? preference_auto_counts.addFriend_password : preference_auto_counts.default_addFriend_password;
            string friend_id = custom ? preference_auto_counts.addFriend_userId : preference_auto_counts.default_addFriend_userId;
            addFriend_changelbfm_2(rtboxInfo1, friend_name);

            if (!connectTo115UrAndReturn.addFriend_connectTo115UrAndReturn_1(user_base_messages_lingshi.cookie, friend_id).Contains("\"state\":true"))
            {
                addFriend_changelbfm_6(rtboxInfo1, friend_name);
                ChangeTSSL(auto115operate_TextBox.addFriendMessage_6);
                return;
            }
            addFriend_changelbfm_5(rtboxInfo1, friend_name);

            CookieContainer friendCookie = new CookieContainer();
            connectTo115UrAndReturn.Login_connectTo115UrAndReturn_1(friend_name, friend_password, friendCookie);
            string messages = connectTo115UrAndReturn.messageShow_connectTo115UrAndReturn_1(friendCookie);
            string nid = transform_filter_115regularExpression.transform_filter_115_getNid(filter_115regularExpression.filter_115_getNid(messages, user_base_messages_lingshi.username, userRealName));
            if (string.IsNullOrEmpty(nid) || !connectTo115UrAndReturn.agreeAddFriend_connectTo115UrAndReturn_1(friendCookie, user_base_messages_lingshi.user_id, "0", nid, "").Contains("\"state\":true"))
            {
                addFriend_changelbfm_0(rtboxInfo1, friend_name);
                ChangeTSSL(auto115operate_TextBox.addFriendMessage_0);
                return;
            }
            addFriend_changelbfm_1(rtboxInfo1, friend_name);

            if (connectTo115UrAndReturn.deleteFriend_connectTo115UrAndReturn_1(user_base_messages_lingshi.cookie, friend_id).Contains("\"state\":true"))
            {
                deleteFriend_changelbfm_1(rtboxInfo1, friend_name);
                ChangeTSSL(auto115operate_TextBox.addFriendMessage_3);
            }
            else
            {
                deleteFriend_changelbfm_0(rtboxInfo1, friend_name);
                ChangeTSSL(auto115operate_TextBox.addFriendMessage_4);
            }
        }
        #endregion

        #region 下载地址解析 tabPage1
        /// <summary>
        /// 添加链接: one row of dt for every pick code in the links box.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(addressformany.Text.Trim()))
            {
                addressformany_changelbfm_0(rtboxInfo1);
                return;
            }
            string pick_codes = transform_filter_TextBoxregularExpression.transform_filter_TextBox_addressformany(filter_TextBoxregularExpression.filter_TextBox_addressformany(addressformany.Text));
            if (string.IsNullOrEmpty(pick_codes))
            {
                addressformany_changelbfm_1(rtboxInfo1);
                return;
            }
            foreach (string pick_code in pick_codes.Split(','))
            {
                int addOneRow_return = dataTable_control.addOneRow_DataTable(new addOneRow_DataTableMethodDelegate(addOneRow.addOneRow_delegate), dt, pick_code, 0, 0, 1, 50);
                addOneRow_retunMessage_decide(addOneRow_return, pick_code, rtboxInfo1);
            }
        }

        /// <summary>
        /// The rows of dt as tasks, one pick code each.
        /// </summary>
        private List<thread_forOne_messsages> pickCodeRows()
        {
            List<thread_forOne_messsages> rows = new List<thread_forOne_messsages>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                thread_forOne_messsages row = new thread_forOne_messsages();
                row.index = i;
                row.pickupcode = dt.Rows[i][0].ToString();
                row.rtboxInfo1 = rtboxInfo1;
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// 解析: the download addresses of every row, on the line checked in groupBox3.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            int line = dianxinradioButton.Checked ? 0 : (wangtongradioButton.Checked ? 1 : 2);
            List<thread_forOne_messsages> rows = pickCodeRows();
            new Thread(() => analyzeRows(rows, line)).Start();
        }

        private void analyzeRows(List<thread_forOne_messsages> rows, int line)
        {
            mutex_analyze1.WaitOne();
            try
            {
                list_analyze_temporary = rows;
                if (rows.Count == 0)
                {
                    analyze115downloadaddress_changelbfm_3(rtboxInfo1);
                    return;
                }
                analyze115downloadaddress_changelbfm_0(rtboxInfo1);
                initial_real_downloadAddress();
                List<string> lines = new List<string>();
                foreach (thread_forOne_messsages row in rows)
                {
                    MatchCollection mc = filter_115regularExpression.filter_115_realdownloadurl(connectTo115UrAndReturn.analyze_connectTo115UrAndReturn_1(row.pickupcode, cookie));
                    if (mc.Count == 0)
                    {
                        analyze115downloadaddress_changelbfm_2(rtboxInfo1, row.index + 1);
                        continue;
                    }
                    real_downloadAddress_Messages address = transform_filter_115regularExpression.transform_filter_115_realdownloadurl(mc, row.pickupcode);
                    real_downloadAddress_Messages_control.real_downloadAddress_Messages_all.Add(address);
                    row.iscomplete = true;
                    string url = line == 0 ? address.dianxinAddress_temporary : (line == 1 ? address.wangtongAddress_temporary : address.beifenAddress_temporary);
                    lines.Add(url + "#" + address.file_source.file_name);
                    analyze115downloadaddress_changelbfm_1(rtboxInfo1, row.index + 1, url);
                }
                int writeFile_return = 100;
                try
                {
                    File.WriteAllLines(allFileNames.realAddress_file_txt, lines.ToArray());
                }
                catch (Exception)
                {
                    writeFile_return = 0;
                }
                writeFile_retunMessage_decide(writeFile_return, allFileNames.realAddress_file_txt, rtboxInfo1);
            }
            finally
            {
                mutex_analyze1.ReleaseMutex();
            }
        }

        /// <summary>
        /// 收藏: saves the file of every row into the folder chosen in comboBox3, with the top login.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(user_login_messages_lingshi.user_id))
            {
                MessageBox.Show(FormMainMessages_MessageBox.collectSourcesMessageforMessageBox_0);
                return;
            }
            string aid = "0";
            string cid = "0";
            if (comboBox3.SelectedIndex >= 0)
            {
                aid = user_login_messages_lingshi.user_files[comboBox3.SelectedIndex].aid;
                cid = user_login_messages_lingshi.user_files[comboBox3.SelectedIndex].cid;
            }
            List<thread_forOne_messsages> rows = pickCodeRows();
            new Thread(() => collectRows(rows, aid, cid)).Start();
        }

        private void collectRows(List<thread_forOne_messsages> rows, string aid, string cid)
        {
            mutex_collect1.WaitOne();
            try
            {
                list_collect1_temporary = rows;
                if (rows.Count == 0)
                {
                    collectsources_changelbfm_3(rtboxInfo1);
                    return;
                }
                collectsources_changelbfm_01(rtboxInfo1, rows.Count);
                initial_collectSources_1();
                foreach (thread_forOne_messsages row in rows)
                {
                    string detailPage = connectTo115UrAndReturn.collectDetailMessages_connectTo115UrAndReturn_1("http://u.115.com/file/" + row.pickupcode, cookie2);
                    file_sources_messages detail = transform_filter_115regularExpression.transform_filter_115_detailMessages(filter_115regularExpression.filter_115_detailMessages(detailPage));
                    if (string.IsNullOrEmpty(detail.file_id))
                    {
                        collectsources_changelbfm_2(rtboxInfo1, row.index + 1);
                        continue;
                    }
                    user_messages_control.file_sources_messages_fromCollect.Add(detail);
                    row.sha1 = detail.sha1;
                    row.file_size = detail.file_size;
                    row.source_name = detail.file_name;
                    string collectResult = connectTo115UrAndReturn.collectPutong_connectTo115UrAndReturn_1(detail.user_id, detail.file_id, detail.is_temp.ToString(), aid, cid, cookie2);
                    row.iscomplete = collectResult.Contains("\"state\":true");
                    if (row.iscomplete)
                    {
                        collectsources_changelbfm_1(rtboxInfo1, row.index + 1);
                    }
                    else
                    {
                        collectsources_changelbfm_2(rtboxInfo1, row.index + 1);
                    }
                }
            }
            finally
            {
                mutex_collect1.ReleaseMutex();
            }
        }

        /// <summary>
        /// 删除已收藏: keeps the rows whose file is not saved yet.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Without a collect the list is empty, and deleteRows_hasComplete_1 would empty dt.
            if (list_collect1_temporary.Count == 0)
            {
                deleteCompleteRows_changelbfm_0(rtboxInfo1);
                return;
            }
            int numbers = 0;
            int notComplete = deleteRows_iscomplete_1.deleteRows_hasComplete_1(ref dt, list_collect1_temporary, ref numbers);
            if (numbers == notComplete)
            {
                deleteCompleteRows_changelbfm_0(rtboxInfo1);
            }
            else
            {
                deleteCompleteRows_changelbfm_100(rtboxInfo1, numbers - notComplete, notComplete);
            }
        }

        /// <summary>
        /// 导出: the links of the table, and the details of the collected files.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            writeTableToTXTFile(new write115downloadAddressMessagesToTXTFile_only1_1(), dt, allFileNames.write115downloadAddressMessagesToTXTFile_only1_1_file_txt, rtboxInfo1);
            List<file_sources_messages> details = user_messages_control.file_sources_messages_fromCollect;
            writeFile_retunMessage_decide(writedetailMessagesToXMLFile.writeToXMLFile_List(details, allFileNames.sources_file_xml), allFileNames.sources_file_xml, rtboxInfo1);
            writeFile_retunMessage_decide(writeaddressAndfileNameMessagesToTXTFile_only2_0.writeToTXTFile_List(details, allFileNames.write115AddressAndFileNameMessagesToTXTFile_only2_1_file_txt), allFileNames.write115AddressAndFileNameMessagesToTXTFile_only2_1_file_txt, rtboxInfo1);
            writeFile_retunMessage_decide(writesha1AndfileNameAndfileSizeMessagesToTXTFile_only3_0.writeToTXTFile_List(details, allFileNames.sha1FileNameFizeSize_file_txt), allFileNames.sha1FileNameFizeSize_file_txt, rtboxInfo1);
        }

        private void writeTableToTXTFile(writeToTXTFile_delegate writer, DataTable table, string fileName, TextBox rtboxInfo)
        {
            writeToTXTFile = writer;
            int writeFile_return = dataTable_control.writeToTXTFile_DataTable(new writeToTXTFile_DataTableMethodDelegate(writeToTXTFile.writeToTXTFile_delegate), table, fileName);
            writeFile_retunMessage_decide(writeFile_return, fileName, rtboxInfo);
        }
        #endregion

        #region sha1收藏 tabPage3
        private void comboBox_enforce_SelectedIndexChanged(object sender, EventArgs e)
        {
            panel4.Visible = comboBox_enforce.SelectedIndex == 1;
            panel5.Visible = comboBox_enforce.SelectedIndex == 0;
        }

        /// <summary>
        /// 添加: one sha1 by hand, or the lines sha1#文件名#文件大小 of the batch box.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            if (comboBox_enforce.SelectedIndex == 1)
            {
                txtsha1_function(txtsha1.Text, txtfileSize.Text, txtfileName.Text, rtboxInfo2);
            }
            else if (string.IsNullOrEmpty(txt_enforce_many.Text.Trim()))
            {
                enforceMamy_changelbfm_0(rtboxInfo2);
            }
            else
            {
                enforceForMany(txt_enforce_many.Text, rtboxInfo2);
            }
        }

        /// <summary>
        /// 收藏: saves the rows by sha1 into the folder chosen in comboBox2.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            getTopTxtUserMessages();
            if (string.IsNullOrEmpty(user_collect_messages_lingshi.user_id))
            {
                MessageBox.Show(FormMainMessages_MessageBox.collectSources2MessageforMessageBox_0);
                return;
            }
            if (dt2.Rows.Count == 0)
            {
                MessageBox.Show(FormMainMessages_MessageBox.collectSourcesMessageforMessageBox_1);
                return;
            }
            collectSourcesEnforceClick();
        }

        private void button16_Click(object sender, EventArgs e)
        {
            writeTableToTXTFile(new write115sha1MessagesToTXTFile_only1_1(), dt2, allFileNames.sha1_file_txt, rtboxInfo2);
            writeTableToTXTFile(new write115sha1AndFileNameMessagesToTXTFile_only2_1(), dt2, allFileNames.sha1AndFileName_file_txt, rtboxInfo2);
        }
        #endregion

        #region 记录资源 tabPage2
        /// <summary>
        /// 获取文件夹: logs in every checked account and shows its space and folders in treeView1.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            List<user_base_messages> users = new List<user_base_messages>();
            foreach (DataRowView item in checkedListBox1.CheckedItems)
            {
                user_base_messages user = new user_base_messages();
                user.username = item[0].ToString();
                user.password = item[1].ToString();
                users.Add(user);
            }
            treeView1.Nodes.Clear();
            list_users_record.Clear();
            new Thread(() =>
            {
                foreach (user_base_messages user in users)
                {
                    if (loginWithOwnCookie(user, rtboxInfo4))
                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            list_users_record.Add(user);
                            listBindTotreeView.PopulateTreeView("1", null, user.user_files, treeView1);
                        }));
                    }
                }
            }).Start();
        }

        /// <summary>
        /// 记录资源: the files of every checked folder go into dt4.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            listBindTotreeView.user_file_messages_lingshi.Clear();
            foreach (TreeNode top in treeView1.Nodes)
            {
                if (top.Checked)
                {
                    listBindTotreeView.user_file_messages_lingshi.Add((user_file_messages)top.Tag);
                }
                listBindTotreeView.findCheckedTreeNodes(top);
            }
            List<user_file_messages> folders = new List<user_file_messages>(listBindTotreeView.user_file_messages_lingshi);
            if (folders.Count == 0)
            {
                recordSources_changelbfm_0(rtboxInfo4);
                return;
            }
            recordSources_changelbfm_4(rtboxInfo4);
            new Thread(() =>
            {
                foreach (user_file_messages folder in folders)
                {
                    recordSources(list_users_record.Find(user => user.user_files.Contains(folder)), folder, rtboxInfo4);
                }
            }).Start();
        }
        #endregion

        /// <summary>
        /// Minimizing puts the program in the tray.
        /// </summary>
        private void FormMain_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.notifyIcon1.Visible = true;
                this.ShowInTaskbar = false;
            }
        }
    }
}
