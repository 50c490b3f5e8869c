using System.Collections.Generic;

namespace wangpanjiexi5._0.信息集合.解析信息
{
    /// <summary>
    /// The download addresses of the last analysis, one entry per pick code.
    /// </summary>
    class real_downloadAddress_Messages_control
    {
        public static List<real_downloadAddress_Messages> real_downloadAddress_Messages_all = new List<real_downloadAddress_Messages>();
    }
}
