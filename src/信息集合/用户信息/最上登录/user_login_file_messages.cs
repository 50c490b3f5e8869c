/*
 * Holds one entry's fields as plain get and set properties with no checks. Text fields start as
 * empty strings and counts start at zero, so a fresh instance returns no null from a getter until
 * a caller assigns null.
 */
namespace wangpanjiexi5._0.信息集合.用户信息.最上登录
{
    class user_login_file_messages
    {
        /// <summary>
        /// 表示父节点id
        /// </summary>
        private string _pid = string.Empty;
        public string pid
        {
            get { return _pid; }
            set { _pid = value; }
        }
        private string _cid = string.Empty;
        public string cid
        {
            get { return _cid; }
            set { _cid = value; }
        }
        /// <summary>
        /// 文件名
        /// </summary>
        private string _name = string.Empty;
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _aid = string.Empty;
        public string aid
        {
            get { return _aid; }
            set { _aid = value; }
        }
        /// <summary>
        /// 是否共享
        /// </summary>
        private int _is_share = 0;
        /// <summary>
        /// An int rather than a bool, starting at 0; the setter takes any int.
        /// </summary>
        public int is_share
        {
            get { return _is_share; }
            set { _is_share = value; }
        }
        /// <summary>
        /// 文件数量
        /// </summary>
        private int _category_file_count = 0;
        /// <summary>
        /// The setter accepts any int, negatives included, and nothing ties it to an actual count.
        /// </summary>
        public int category_file_count
        {
            get { return _category_file_count; }
            set { _category_file_count = value; }
        }
        /// <summary>
        /// 文件编码
        /// </summary>
        private string _pick_code = string.Empty;
        public string pick_code
        {
            get { return _pick_code; }
            set { _pick_code = value; }
        }
    }
}
