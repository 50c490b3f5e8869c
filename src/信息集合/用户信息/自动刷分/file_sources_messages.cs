/*
 * Plain data record for one file result: its sha1, a referer address, a display text, the owning
 * user id, the file id, name, size, time, pick code and two flags. Every string field starts as an
 * empty string rather than null, so a record that was never filled still prints and compares
 * without null checks. Sizes and times are kept as text exactly as stored, with no parsing or unit
 * conversion here.
 */
using System;
using wangpanjiexi5._0.信息集合.用户信息.读取文件;

namespace wangpanjiexi5._0.信息集合.用户信息.自动刷分
{
    class file_sources_messages
    {
        /// <summary>
        /// 文件的sha1排列
        /// </summary>
        public string sha1
        {
            get { return _sha1; }
            set { _sha1 = value; }
        }
        private string _sha1 = string.Empty;

        /// <summary>
        /// （视频的--）referer,成功后的访问地址
        /// </summary>
        public string referer
        {
            get { return _referer; }
            set { _referer = value; }
        }
        private string _referer = string.Empty;

        /// <summary>
        /// 文件的显示,返回结果
        /// </summary>
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private string _desc = String.Empty;

        /// <summary>
        /// 用户id
        /// </summary>
        public string user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        private string _user_id = String.Empty;

        /// <summary>
        /// 文件的fid
        /// </summary>
        public string file_id
        {
            get { return _file_id; }
            set { _file_id = value; }
        }
        private string _file_id = String.Empty;

        /// <summary>
        /// 文件是否是临时文件
        /// </summary>
        public int is_temp
        {
            get { return _is_temp; }
            set { _is_temp = value; }
        }
        /// <summary>
        /// Left at the int default of 0 when never set; this class gives no meaning to any other
        /// value.
        /// </summary>
        private int _is_temp;

        /// <summary>
        /// 单个文件的名称
        /// </summary>
        public string file_name
        {
            get { return _file_name; }
            set { _file_name = value; }
        }
        private string _file_name = String.Empty;

        /// <summary>
        /// 文件的大小
        /// </summary>
        public string file_size
        {
            get { return _file_size; }
            set { _file_size = value; }
        }
        /// <summary>
        /// Kept as a string, so any arithmetic on sizes has to parse it first.
        /// </summary>
        private string _file_size = String.Empty;

        /// <summary>
        /// 文件的时间记录。服务器的时间，抓取的本地时间阿
        /// </summary>
        public string time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// Stored as text; whether it holds the server's time or a local one depends on the caller
        /// that fills it.
        /// </summary>
        private string _time = String.Empty;

        /// <summary>
        /// 文件的下载提取码
        /// </summary>
        public string pick_code
        {
            get { return _pick_code; }
            set { _pick_code = value; }
        }
        private string _pick_code = String.Empty;
        
        /// <summary>
        /// 是否是特殊地址
        /// </summary>
        public bool is_share
        {
            get { return _is_share; }
            set { _is_share = value; }
        }
        private bool _is_share = false;

    }
}
