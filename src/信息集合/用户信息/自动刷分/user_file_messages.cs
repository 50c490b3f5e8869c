using System.Collections.Generic;

namespace wangpanjiexi5._0.信息集合.用户信息.自动刷分
{
    /// <summary>
    /// Holder for one entry's fields. Strings start empty rather than null, and file_sources starts
    /// as an empty list, so callers can add to it without a null check.
    /// </summary>
    class user_file_messages
    {
        string _pid = string.Empty;
        public string pid
        {
            get { return _pid; }
            set { _pid = value; }
        }
        string _cid = string.Empty;
        public string cid
        {
            get { return _cid; }
            set { _cid = value; }
        }

        string _name = string.Empty;
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        string _aid = string.Empty;
        public string aid
        {
            get { return _aid; }
            set { _aid = value; }
        }
        int _is_share = 0;
        public int is_share
        {
            get { return _is_share; }
            set { _is_share = value; }
        }
        int _category_file_count = 0;

        public int category_file_count
        {
            get { return _category_file_count; }
            set { _category_file_count = value; }
        }
        string _pick_code = string.Empty;
        public string pick_code
        {
            get { return _pick_code; }
            set { _pick_code = value; }
        }

        /// <summary>
        /// The setter replaces the list outright, and it accepts null. The empty list is only the
        /// initial value.
        /// </summary>
        List<file_sources_messages> _file_sources = new List<file_sources_messages>();
        public List<file_sources_messages> file_sources
        {
            get { return _file_sources; }
            set { _file_sources = value; }
        }
    }
}
