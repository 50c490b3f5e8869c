/*
 * Holds the status texts the main window shows, grouped by the action that reports them: link
 * input checks, network state, the automatic run's work/pause/stop states, forced-collect sha1 and
 * size checks, bulk add, settings save and load, and proxy setup. Each is a public static mutable
 * string. The numeric suffix only tells apart texts within one group.
 */
namespace wangpanjiexi5._0.信息集合.显示信息.窗体
{
    class FormMainMessages_TextBox
    {
        //遍历输入链接
        public static string addressfomanyMessage_0 = "下载地址为空";
        public static string addressfomanyMessage_1 = "下载地址格式错误";

        //网络状态
        public static string netNotConnectMessage_0 = "网络处于未连接状态";

        //自动操作
        public static string automaticOperateMessage_0 = "无账号可登陆";
        public static string automaticOperateMessage_1 = "<恢复工作>";
        public static string automaticOperateMessage_2 = "<暂停> 可手动操作";
        public static string automaticOperateMessage_3 = "工作中...";
        public static string automaticOperateMessage_4 = "已暂停";
        public static string automaticOperateMessage_5 = "强制终止成功";
        public static string automaticOperateMessage_6 = "工作已停止";
        /// <summary>
        /// Suffix 100 marks the finished state, as in enforceMamyMessage_100. This matches the 100
        /// success code that the file read and write methods return.
        /// </summary>
        public static string automaticOperateMessage_100 = "完成全部账号自动配置";

        //强制收藏
        public static string sha1FilesizeMessage_0 = "sha1为空";
        public static string sha1FilesizeMessage_1 = "文件大小为空";
        public static string sha1FilesizeMessage_2 = "sha1格式错误";
        public static string sha1FilesizeMessage_3 = "文件大小格式错误";

        //批量添加
        public static string enforceMamyMessage_0 = "批量强制收藏地址为空";
        /// <summary>
        /// The format quoted here, sha1#name#size, is the same field order the sha1 list writer
        /// emits. Lines from such a file therefore fit this input.
        /// </summary>
        public static string enforceMamyMessage_1 = "添加格式错误,正确格式为：sha1#文件名#文件大小";
        public static string enforceMamyMessage_100 = "添加成功";

        //保存配置
        public static string writePreferenceMessage_0 = "保存配置文件成功";
        public static string writePreferenceMessage_1 = "保存配置文件失败";

        //读取配置
        public static string readPreferenceMessage_0 = "读取配置文件成功";
        public static string readPreferenceMessage_1 = "读取配置文件失败";

        //代理消息
        public static string proxyMessage_0 = "代理设置成功";
        public static string proxyMessage_1 = "代理设置失败";
        public static string proxyMessage_2 = "代理服务器为空或端口为空";
    }
}
