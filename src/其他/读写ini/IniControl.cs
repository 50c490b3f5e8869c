using System;
using System.Net;
using wangpanjiexi5._0.信息集合.配置信息;
namespace wangpanjiexi5._0.其他.读写ini
{
    public class IniControl
    {
        IniOP iniOP;
       
            /// <summary>
            /// Every read and write below goes through this one IniOP, so all keys share the
            /// fileName and mainKey given here.
            /// </summary>
            public IniControl(string fileName, string mainKey)
            {

                iniOP = new IniOP(fileName, mainKey);
            }
		/// <summary>
		/// 恢复配置信息
		/// </summary>
        /// <returns> success</returns>
        public string writeAutoAndAgencyToIniFile()
        {
            string str = string.Empty;
            try
            {
                iniOP.WriteValue("是否使用本地好友", preference_auto_counts.addFriend_userCustom.ToString());


                iniOP.WriteValue("好友昵称", preference_auto_counts.addFriend_name);
                iniOP.WriteValue("好友密码", preference_auto_counts.addFriend_password);
                iniOP.WriteValue("好友用户ID", preference_auto_counts.addFriend_userId);
                iniOP.WriteValue("上传文件次数", preference_auto_counts.updateFile_numbers.ToString());

                iniOP.WriteValue("代理设置", preference_auto_counts.agency_userCustom.ToString());
                iniOP.WriteValue("代理名称", preference_auto_counts.agency_name);
                iniOP.WriteValue("服务器", preference_auto_counts.agency_server);
                iniOP.WriteValue("端口", preference_auto_counts.agency_port);
                iniOP.WriteValue("用户名", preference_auto_counts.agency_userName);
                iniOP.WriteValue("密码", preference_auto_counts.agency_passWord);
                iniOP.WriteValue("使用应用", preference_auto_counts.marketApplication_index.ToString());
                str = wangpanjiexi5._0.信息集合.显示信息.窗体.FormMainMessages_TextBox.writePreferenceMessage_0;
            }
            catch (Exception error)
            {
                str = wangpanjiexi5._0.信息集合.显示信息.窗体.FormMainMessages_TextBox.writePreferenceMessage_1 + " "+error.Message;
            }
            return str;
        }
		/// <summary>
		/// 读取配置信息
		/// </summary>
        /// <returns> success</returns>
        public string readAutoAndAgencyFromIniFile()
        {
            string str = string.Empty;
            try
            {
                // Only the exact text "True" (what bool.ToString writes) reads back as true.
                // Anything else becomes false, including a missing key or "true".
                string userCustom = iniOP.ReadValue("是否使用本地好友");
                if (userCustom == "True")
                {
                    preference_auto_counts.addFriend_userCustom = true;
                }
                else {
                    preference_auto_counts.addFriend_userCustom = false;
                }
                    
                preference_auto_counts.addFriend_name = iniOP.ReadValue("好友昵称");
                preference_auto_counts.addFriend_password = iniOP.ReadValue("好友密码");
                preference_auto_counts.addFriend_userId = iniOP.ReadValue("好友用户ID");

                // int.Parse throws on an empty or non-numeric value. The catch then reports
                // failure, but fields already assigned above keep their new values.
                preference_auto_counts.updateFile_numbers = int.Parse(iniOP.ReadValue("上传文件次数"));

                preference_auto_counts.agency_userCustom = int.Parse(iniOP.ReadValue("代理设置"));
                preference_auto_counts.agency_name = iniOP.ReadValue("代理名称");
                preference_auto_counts.agency_server = iniOP.ReadValue("服务器");
                preference_auto_counts.agency_port = iniOP.ReadValue("端口");
                preference_auto_counts.agency_userName = iniOP.ReadValue("用户名");
                preference_auto_counts.agency_passWord = iniOP.ReadValue("密码");
                preference_auto_counts.marketApplication_index = int.Parse(iniOP.ReadValue("使用应用"));
                str = wangpanjiexi5._0.信息集合.显示信息.窗体.FormMainMessages_TextBox.readPreferenceMessage_0;
            
            }
            catch (Exception error)
            {
                str = wangpanjiexi5._0.信息集合.显示信息.窗体.FormMainMessages_TextBox.readPreferenceMessage_1 + " " + error.Message;
            }
            return str;
        }
		/// <summary>
		/// 设置代理
		/// </summary>
		/// <param name="agency_userCustom">代理种类</param>
        /// <returns> success</returns>
        public string setProxy(int agency_userCustom)
        {
     
            string str = string.Empty;
            if (agency_userCustom == 2)//自定义代理
            {
                // No proxy can be built without both server and port, so the current one is left
                // unchanged.
                if (string.IsNullOrEmpty(preference_auto_counts.agency_server) || string.IsNullOrEmpty(preference_auto_counts.agency_port))
                {
                    return str = wangpanjiexi5._0.信息集合.显示信息.窗体.FormMainMessages_TextBox.proxyMessage_2;
                }
                try
                {
                    if (string.IsNullOrEmpty(preference_auto_counts.agency_userName))
                    {
                        wangpanjiexi5._0.网页交互.底层.HttpHelper.getProxy(preference_auto_counts.agency_server, preference_auto_counts.agency_port, ref wangpanjiexi5._0.网页交互.底层.HttpHelper.proxy);
                    }
                    else
                    {
                        wangpanjiexi5._0.网页交互.底层.HttpHelper.getProxy(preference_auto_counts.agency_server, preference_auto_counts.agency_port, preference_auto_counts.agency_userName, preference_auto_counts.agency_passWord, ref wangpanjiexi5._0.网页交互.底层.HttpHelper.proxy);
                    }
                    return str = wangpanjiexi5._0.信息集合.显示信息.窗体.FormMainMessages_TextBox.proxyMessage_0;
                }
                catch (Exception error)
                {
                    return str = wangpanjiexi5._0.信息集合.显示信息.窗体.FormMainMessages_TextBox.proxyMessage_1 + " " + error.Message;
                }
            }
            else if (agency_userCustom == 1)
            {
                wangpanjiexi5._0.网页交互.底层.HttpHelper.proxy = WebRequest.GetSystemWebProxy();//使用系统代理
            }
            else if (agency_userCustom == 0)
            {
                wangpanjiexi5._0.网页交互.底层.HttpHelper.proxy = null;//使用IE默认全局设置
                
            }
            return str;
        }
    }
}
