/*
 * Groups one account's name, mailbox, password, ID, cookie store and file list. Each instance
 * starts with its own empty CookieContainer and empty List, so cookies and files can be added
 * without a null check. The setters swap in the caller's object instead, which is then shared with
 * whoever passed it.
 */
using System.Collections.Generic;
using System.Net;

namespace wangpanjiexi5._0.信息集合.用户信息.自动刷分
{
    class user_base_messages
    {
        /// <summary>
        /// 用户名
        /// </summary>
        private string _username = string.Empty;
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
        /// <summary>
        /// 邮箱
        /// </summary>
        private string _usermailbox = string.Empty;
        public string usermailbox
        {
            get { return _usermailbox; }
            set { _usermailbox = value; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        private string _password = string.Empty;
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        private string _user_id = string.Empty;
        public string user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        /// <summary>
        /// Cookies carry from one request to the next only when the same container is given to each
        /// request.
        /// </summary>
        private CookieContainer _cookie = new CookieContainer();
        public CookieContainer cookie
        {
            get { return _cookie; }
            set { _cookie = value; }
        }
        /// <summary>
        /// 用户文件
        /// </summary>
        private List<user_file_messages> _user_files = new List<user_file_messages>();
        /// <summary>
        /// Starts as an empty list and is never null unless a caller sets null.
        /// </summary>
        public List<user_file_messages> user_files
        {
            get { return _user_files; }
            set { _user_files = value; }
        }
    }
}
