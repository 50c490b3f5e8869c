/*
 * Holds the text shown for the integer codes that the table and file operations return. The number
 * after each name's underscore is the code it stands for, so an addOneRow_delegate result of 5 is
 * shown with addOneRowMessage_5. In every group, 100 marks success.
 */
namespace wangpanjiexi5._0.信息集合.显示信息.datatable
{
    class returnIntToMessages_datatable_TextBox
    {
        #region 文件操作模块
        /// <summary>
        /// writeToTXTFile_List returns 0 or 100. writeToXMLFile_List also returns 1, when the user
        /// ID is empty.
        /// </summary>
        public static string writeFileMessage_0 = "保存出错";
        public static string writeFileMessage_1 = "无数据可以保存";
        public static string writeFileMessage_100 = "保存成功";

        public static string readFileMessage_0 = "读取格式出错";
        public static string readFileMessage_1 = "文件不存在";
        public static string readFileMessage_100 = "读取成功";


        #endregion
        #region 删除模块
        public static string deleteRowsMessage_0 = "请选中一行删除";
        public static string deleteRowsMessage_100 = "删除成功";

        #endregion
        #region 删除已完成收藏模块
        public static string deleteCompleteRowsMessage_0 = "已完成收藏个数为0";
        public static string deleteCompleteRowsMessage_100 = "删除已完成收藏 ";//拼接个数
        public static string deleteCompleteRowsMessage_101 = "未完成收藏还有 ";

        #endregion
        #region 清空数据表模块
        public static string clearRowsMessage_0 = "清空失败";
        public static string clearRowsMessage_100 = "清空成功";
        #endregion
        #region 增加数据模块
        /// <summary>
        /// addOneRow_delegate returns 3 or 4 when the key or length column index is at or past the
        /// table's column count.
        /// </summary>
        public static string addOneRowMessage_0 = "添加的数据格式错误";
        public static string addOneRowMessage_1 = "为空，请先添加数据";
        public static string addOneRowMessage_2 = "已存在";
        public static string addOneRowMessage_3 = "主键列不存在";
        public static string addOneRowMessage_4 = "有长度要求的列不存在";
        public static string addOneRowMessage_5 = "长度过短";
        public static string addOneRowMessage_6 = "长度过长";
        public static string addOneRowMessage_7 = "有长度要求的列为空";

        public static string addOneRowMessage_100 = "插入成功";
        #endregion
    }

        
}
