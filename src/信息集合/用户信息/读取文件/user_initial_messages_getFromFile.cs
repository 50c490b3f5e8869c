namespace wangpanjiexi5._0.信息集合.用户信息.读取文件
{
    /// <summary>
    /// Credential fields default to empty strings, never null, until a reader assigns them.
    /// </summary>
    class user_initial_messages_getFromFile
    {
        string _username = string.Empty;
        public string username
        {
            set { _username = value; }
            get { return _username; }
        }

        string _password = string.Empty;
        public string password
        {
            set { _password = value; }
            get { return _password; }
        }

        string _user_id = string.Empty;
        public string user_id
        {
            set { _user_id = value; }
            get { return _user_id; }
        }
    }
}
