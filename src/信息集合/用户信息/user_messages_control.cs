using System.Collections.Generic;
using wangpanjiexi5._0.信息集合.用户信息.读取文件;
using wangpanjiexi5._0.信息集合.用户信息.最上登录;
using wangpanjiexi5._0.信息集合.用户信息.自动刷分;

namespace wangpanjiexi5._0.信息集合.用户信息
{
    /// <summary>
    /// Process-wide lists shared through static properties. Each starts empty and is not null
    /// unless a caller assigns null.
    /// </summary>
    class user_messages_control
    {

        /// <summary>
        /// Assigning a property replaces the list object, so code that kept the earlier reference
        /// goes on seeing the old list.
        /// </summary>
        public static List<user_base_messages> user_messages_all
        {
            get { return _user_messages_all; }
            set { _user_messages_all = value; }
        }
        private static List<user_base_messages> _user_messages_all = new List<user_base_messages>();
        //this is user, we must record the information for all of users.

        public static List<user_login_messages> user_messages_login
        {
            get { return _user_messages_login; }
            set { _user_messages_login = value; }
        }
        private static List<user_login_messages> _user_messages_login = new List<user_login_messages>();
        //this is user, we must record the information for all of users.

        public static List<user_initial_messages_getFromFile> user_messages_fromFile
        {
            get { return _user_messages_fromFile; }
            set { _user_messages_fromFile = value; }
        }
        private static List<user_initial_messages_getFromFile> _user_messages_fromFile = new List<user_initial_messages_getFromFile>();
        //this is user, we must record the information for all of users.
        //从txt文件中获取到的账号密码

        public static List<file_sources_messages> file_sources_messages_fromCollect
        {
            get { return _file_sources_messages_fromCollect; }
            set { _file_sources_messages_fromCollect = value; }
        }
        private static List<file_sources_messages> _file_sources_messages_fromCollect = new List<file_sources_messages>();
        //信息收集的解析结果
    }
}
