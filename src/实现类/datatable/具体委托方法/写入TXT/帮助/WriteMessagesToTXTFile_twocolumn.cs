using System.Data;

namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT.帮助
{
    class WriteMessagesToTXTFile_twocolumn
    {
        public static string writeMessagesToTXTFile_twocolumn(System.Data.DataRow row,int column1,int column2,string compart)
        {
            return row[column1].ToString() + compart + row[column2].ToString();
        }
        /// <summary>
        /// Only the first column gets the link prefix; the second follows the separator as plain
        /// text.
        /// </summary>
        public static string writeMessagesToTXTFile_twocolumn2(System.Data.DataRow row, int column1, int column2, string compart)
        {
            return "http://u.115.com/file/" + row[column1].ToString() + compart + row[column2].ToString();
        }
    }
}
