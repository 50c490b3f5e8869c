/*
 * Joins three cells of a row with a separator: columns 0, 1 and 2 holding a, b and c, joined with
 * "#", give "a#b#c".
 */
using System.Data;

namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT.帮助
{
    class WriteMessagesToTXTFile_threecolumn
    {
        public static string writeMessagesToTXTFile_threecolumn(DataRow row, int column1, int column2, int column3, string compart)
        {
            return row[column1].ToString() + compart + row[column2].ToString() + compart + row[column3].ToString();
        }
    }
}
