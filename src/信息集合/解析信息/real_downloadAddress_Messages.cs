/*
 * Holds the working state for one address lookup: three temporary address strings and the file
 * record being filled. The existing comments require each value to be cleared after use; nothing
 * here resets them, so the caller must set them back to empty strings and replace file_source
 * before reusing an instance, or old addresses carry over into the next result.
 */
using System;
using wangpanjiexi5._0.信息集合.用户信息.读取文件;
using wangpanjiexi5._0.信息集合.用户信息.最上登录;
using wangpanjiexi5._0.信息集合.用户信息.自动刷分;

namespace wangpanjiexi5._0.信息集合.解析信息
{
    class real_downloadAddress_Messages
    {
        /// <summary>
        /// 电信的临时常刷地址,抓取时使用，但是目前使用代码很乱，必须注意的地方有：在使用后必须清空！
        /// </summary>
        public string dianxinAddress_temporary
        {
            get { return _dianxinAddress_temporary; }
            set { _dianxinAddress_temporary = value; }
        }
        private string _dianxinAddress_temporary = String.Empty;

        /// <summary>
        /// 网通的临时常刷地址,抓取时使用，但是目前使用代码很乱，必须注意的地方有：在使用后必须清空！
        /// </summary>
        public string wangtongAddress_temporary
        {
            get { return _wangtongAddress_temporary; }
            set { _wangtongAddress_temporary = value; }
        }
        private string _wangtongAddress_temporary = String.Empty;

        /// <summary>
        /// 备份站的临时常刷地址,抓取时使用，但是目前使用代码很乱，必须注意的地方有：在使用后必须清空！
        /// </summary>
        public string beifenAddress_temporary
        {
            get { return _beifenAddress_temporary; }
            set { _beifenAddress_temporary = value; }
        }
        private string _beifenAddress_temporary = String.Empty;

        /// <summary>
        /// 结果信息的解析变量，其中代码很乱，必须注意的地方是：在使用后，必须要清空
        /// </summary>
        public file_sources_messages file_source
        {
            get { return _file_source; }
            set { _file_source = value; }
        }
        /// <summary>
        /// A new empty record per instance, so file_source is not null unless a caller assigns
        /// null.
        /// </summary>
        private file_sources_messages _file_source = new file_sources_messages();

    }
}
