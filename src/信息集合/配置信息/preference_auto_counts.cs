/*
 * Process-wide settings held in static properties: counts for the automatic fetch steps, the
 * friend account used by the add-friend step, an update count, a market selection index and proxy
 * settings. Every value has a default here and can be overwritten by any caller at any time, with
 * no validation. The default_ fields take a copy of the friend defaults when the class is
 * initialised, so code can restore them after the custom values are replaced.
 */
using System;

namespace wangpanjiexi5._0.信息集合.配置信息
{
    class preference_auto_counts
    {
        //自动抓取---分析更新目录级文件
        //part1：大分类：分析更新目录
        public static int analyze_numbers
        {
            set { _analyze_numbers = value; }
            get { return _analyze_numbers; }
        }
        /// <summary>
        /// Default 10, like the three connect counts below; no range is enforced, so zero or
        /// negative values pass through unchanged.
        /// </summary>
        private static int _analyze_numbers = 10;
        //part2:自动抓取---分类连接
        public static int connect1_numbers
        {
            set { _connect1_numbers = value; }
            get { return _connect1_numbers; }
        }
        private static int _connect1_numbers = 10;
        public static int connect2_numbers
        {
            set { _connect2_numbers = value; }
            get { return _connect2_numbers; }
        }
        private static int _connect2_numbers = 10;
        public static int connect3_numbers
        {
            set { _connect3_numbers = value; }
            get { return _connect3_numbers; }
        }
        private static int _connect3_numbers = 10;


        //自动抓取---模块添加好友
        public static string addFriend_name
        {
            set { _addFriend_name = value; }
            get { return _addFriend_name; }
        }
        /// <summary>
        /// Must stay above default_addFriend_name: static field initialisers run in textual order,
        /// so moving this line below it would leave the default null.
        /// </summary>
        private static string _addFriend_name = "demo_friend";
        // The default friend, kept apart from the custom friend that the ini file sets.
        public static readonly string default_addFriend_name = _addFriend_name;
        public static string addFriend_password
        {
            set { _addFriend_password = value; }
            get { return _addFriend_password; }
        }
        /// <summary>
        /// Same ordering rule: this must precede default_addFriend_password.
        /// </summary>
        private static string _addFriend_password = "YOUR_PASSWORD";
        // The default friend, kept apart from the custom friend that the ini file sets.
        public static readonly string default_addFriend_password = _addFriend_password;
        public static string addFriend_userId
        {
            set { _addFriend_userId = value; }
            get { return _addFriend_userId; }
        }
        /// <summary>
        /// Same ordering rule: this must precede default_addFriend_userId.
        /// </summary>
        private static string _addFriend_userId = "00000000";
        // The default friend, kept apart from the custom friend that the ini file sets.
        public static readonly string default_addFriend_userId = _addFriend_userId;

       
        
        public static bool addFriend_userCustom
        {
            set { _addFriend_userCustom = value; }
            get { return _addFriend_userCustom; }
        }
        private static bool _addFriend_userCustom = false;

        //自动抓取---更新文件
        public static int updateFile_numbers
        {
            set { _updateFile_numbers = value; }
            get { return _updateFile_numbers; }
        }
        private static int _updateFile_numbers = 2;


        //软件市场 -- 忽略信息的选择
        public static int marketApplication_index
        {
            set { _marketApplication_index = value; }
            get { return _marketApplication_index; }
        }
        private static int _marketApplication_index = 1;


        //定义162-CN版本的代理服务器
        public static int agency_userCustom
        {
            set { _agency_userCustom = value; }
            get { return _agency_userCustom; }
        }
        /// <summary>
        /// An int rather than a bool; this class gives no meaning to its values beyond the default
        /// 0.
        /// </summary>
        private static int _agency_userCustom = 0;
        public static string agency_name
        {
            set { _agency_name = value; }
            get { return _agency_name; }
        }
        private static string _agency_name = String.Empty;
        public static string agency_server
        {
            set { _agency_server = value; }
            get { return _agency_server; }
        }
        private static string _agency_server = String.Empty;
        public static string agency_port
        {
            set { _agency_port = value; }
            get { return _agency_port; }
        }
        /// <summary>
        /// The port is kept as text, so any use as a number needs parsing, and the empty default
        /// has no number to parse.
        /// </summary>
        private static string _agency_port = String.Empty;
        public static string agency_userName
        {
            set { _agency_userName = value; }
            get { return _agency_userName; }
        }
        private static string _agency_userName = String.Empty;
        public static string agency_passWord
        {
            set { _agency_passWord = value; }
            get { return _agency_passWord; }
        }
        private static string _agency_passWord = String.Empty;



    }
}
