/*
 * Holds one logged-in account: the name and password it was created with, its user id, the cookie
 * container its requests share, and the list of files found under it. Every field starts non-null
 * (empty strings, a fresh container, an empty list), so readers can use them without null checks
 * unless a setter stores null.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace wangpanjiexi5._0.信息集合.用户信息.最上登录
{
    class user_login_messages
    {
        /// <summary>
        /// username，初始化为读取到的
        /// </summary>
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
        private string _username = String.Empty;

        /// <summary>
        /// password，初始化为读取到的
        /// </summary>
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }
        private string _password = String.Empty;

        /// <summary>
        /// user's user_id
        /// </summary>
        public string user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        private string _user_id = String.Empty;

        /// <summary>
        /// user's cookie, initial it.
        /// </summary>
        public CookieContainer cookie
        {
            get { return _cookie; }
            set { _cookie = value; }
        }
        /// <summary>
        /// Created per instance, so two accounts keep separate cookies unless the same container is
        /// assigned to both.
        /// </summary>
        private CookieContainer _cookie = new CookieContainer();

        /// <summary>
        /// 用户拥有文件
        /// </summary>
        public List<user_login_file_messages> user_files
        {
            get { return _user_files; }
            set { _user_files = value; }
        }
        private List<user_login_file_messages> _user_files = new List<user_login_file_messages>();
    }

}
