/*
 * Holds the progress and result texts the automatic account routine shows, one group per step. The
 * steps are login and user ID lookup, download address parsing, collecting, the daily space draw,
 * renewing permanent space, uploads and their deletion, recording resource details, forum
 * check-in, app market use, personal center, and adding or deleting friends. All are public static
 * mutable strings, and the suffix numbers only distinguish texts within a group.
 */
namespace wangpanjiexi5._0.信息集合.显示信息.自动刷分
{
    class auto115operate_TextBox
    {
        //登陆信息
        public static string loginMessage_0 = "正在登陆115网盘...";
        public static string loginMessage_1 = "登陆成功";
        public static string loginMessage_2 = "登陆失败";
        public static string loginMessage_3 = "用户ID获取失败";

        //解析下载地址信息
        public static string analyze115downloadaddressMessage_0 = "开始解析...";
        /// <summary>
        /// Messages 1 and 2 begin with 行 and read as the end of a sentence, so they need a row
        /// number in front to form a full message. The collect, upload and delete groups below
        /// follow the same pattern.
        /// </summary>
        public static string analyze115downloadaddressMessage_1 = "行解析成功";
        public static string analyze115downloadaddressMessage_2 = "行解析失败";
        public static string analyze115downloadaddressMessage_3 = "解析地址为空";

        //收藏115资源信息
        public static string collectsourcesMessage_0 = "开始收藏...";
        public static string collectsourcesMessage_1 = "行收藏成功";
        public static string collectsourcesMessage_2 = "行收藏失败";
        public static string collectsourcesMessage_3 = "收藏地址为空";

        //获取新空间
        public static string getSpaceMessage_0 = "正在摇摇乐...";
        /// <summary>
        /// Ends with a colon, so the amount of space gained is meant to follow it.
        /// </summary>
        public static string getSpaceMessage_1 = "摇一摇获得空间:";
        public static string getSpaceMessage_2 = "今天已用过摇摇乐";
        public static string getSpaceMessage_3 = "摇摇乐完成";
        
        //续期永久空间
        public static string xuqiSpaceMessage_0 = "开始续期...";
        public static string xuqiSpaceMessage_1 = "续期成功";
        public static string xuqiSpaceMessage_2 = "续期失败";
        /// <summary>
        /// Codes 3 to 7 each name a different place found empty: no file at all, temporary space,
        /// the permanent root, its subfolders, and shares.
        /// </summary>
        public static string xuqiSpaceMessage_3 = "无文件";
        public static string xuqiSpaceMessage_4 = "临时空间无文件";
        public static string xuqiSpaceMessage_5 = "永久空间主目录无文件";
        public static string xuqiSpaceMessage_6 = "永久空间无子文件夹";
        public static string xuqiSpaceMessage_7 = "无文件共享";
        public static string xuqiSpaceMessage_8 = "今天已用过一键续期";

        //文件上传信息
        public static string fileUploadMessage_0 = "开始上传...";
        public static string fileUploadMessage_1 = "行上传成功";
        public static string fileUploadMessage_2 = "行上传失败";
        public static string fileUploadMessage_3 = "上传地址为空";
        
        //上传文件删除信息
        public static string deleteUploadFileMessage_0 = "开始删除...";
        public static string deleteUploadFileMessage_1 = "行删除成功";
        public static string deleteUploadFileMessage_2 = "行删除失败";
        public static string deleteUploadFileMessage_3 = "删除地址为空";

        //复制获取资源信息
        public static string copySourcesMessage_0 = "记录资源为空";
        /// <summary>
        /// Same wording as recordSourcesMessage_3.
        /// </summary>
        public static string copySourcesMessage_1 = "记录资源信息成功";

        //记录资源信息
        public static string recordSourcesMessage_0 = "下选中文件夹为空";
        public static string recordSourcesMessage_1 = "资源信息为空";
        public static string recordSourcesMessage_2 = "记录资源信息失败";
        public static string recordSourcesMessage_3 = "记录资源信息成功";
        public static string recordSourcesMessage_4 = "开始获取资源信息";

        //登录圈子签到
        public static string loginToForumMessage_0 = "圈子签到失败/今天圈子已签到过一次";
        /// <summary>
        /// loginToForumMessage_0 covers both a failed check-in and one already made today, so the
        /// text alone cannot tell the two apart.
        /// </summary>
        public static string loginToForumMessage_1 = "圈子签到成功";

        //登录应用市场
        public static string loginToMarketMessage_0 = "登录应用市场失败";
        public static string loginToMarketMessage_1 = "登录应用市场成功";

        //使用天气预报
        public static string useMarketMessage_0 = "使用天气预报应用失败";
        public static string useMarketMessage_1 = "使用天气预报应用成功";
        public static string useMarket2Message_0 = "使用一句话笑话应用失败";
        public static string useMarket2Message_1 = "使用一句话笑话应用成功";

        //登录个人中心
        public static string loginToCenterMessage_0 = "登录个人中心失败";
        public static string loginToCenterMessage_1 = "登录个人中心成功";

        //添加好友信息
        public static string addFriendMessage_0 = "添加好友失败";
        public static string addFriendMessage_1 = "添加好友成功";
        public static string addFriendMessage_2 = "开始添加好友";
        /// <summary>
        /// The add-friend group also carries delete results, with the same wording as
        /// deleteFriendMessage_0 and _1 below.
        /// </summary>
        public static string addFriendMessage_3 = "删除好友成功";
        public static string addFriendMessage_4 = "删除好友失败";
        public static string addFriendMessage_5 = "添加好友信息发送成功";
        public static string addFriendMessage_6 = "添加好友信息发送失败";

        //删除好友信息
        public static string deleteFriendMessage_0 = "删除好友失败";
        public static string deleteFriendMessage_1 = "删除好友成功";
    }
}
