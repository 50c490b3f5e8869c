/*
 * Turns one cell of a row into a line of text. The first method gives the cell's text as is, and
 * the second puts the share-link address in front of it.
 */
using System.Data;

namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT.帮助
{
    /// <summary>
    /// 115文件下事相关信息
    /// </summary>
    class WriteMessagesToTXTFile_oneColumn
    {
        public static string writeMessagesToTXTFile_oneColumn(DataRow row,int column)
        {
            return row[column].ToString();
        }

        public static string writeMessagesToTXTFile_oneColumn2(DataRow row, int column)
        {
            return "http://u.115.com/file/"+row[column].ToString();
        }
    }
}
