/*
 * Holds fixed message-box texts for the main form: empty 115 account or password, and collecting
 * or copying resources before logging in. The fields are static and writable, so any code can
 * change them.
 */
namespace wangpanjiexi5._0.信息集合.显示信息.窗体
{
    class FormMainMessages_MessageBox
    {
        public static string loginMessageforMessageBox_0 = "115账号为空!";
        public static string loginMessageforMessageBox_1 = "115密码为空!";
        public static string collectSourcesMessageforMessageBox_0 = "请先在最上方登录!再收藏资源";
        public static string collectSourcesMessageforMessageBox_1 = "请先收藏资源！";
        public static string collectSources2MessageforMessageBox_0 = "请先在最上方登录，再收藏禁链/过期资源！可选择收藏到的文件夹！";
        public static string copySourcesMessageforMessageBox_0 = "为空！";




    }


}
