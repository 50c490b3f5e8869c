/*
 * Writes column 0 of a table to a text file. It hands the plain-text cell formatter and that
 * column index to writeMessagesToTXTFile_model_onecolumn and returns that method's code unchanged.
 */
using System.Data;
using wangpanjiexi5._0.接口.datatable委托接口;
using wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT.帮助.model;
using wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT.帮助;

namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT
{
    class write115downloadAddressMessagesToTXTFile_only1_1:writeToTXTFile_delegate
    {
         public int writeToTXTFile_delegate(DataTable dt, string fileName)
         {
             return WriteMessagesToTXTFile_model_onecolumn.writeMessagesToTXTFile_model_onecolumn(WriteMessagesToTXTFile_oneColumn.writeMessagesToTXTFile_oneColumn, 0, dt, fileName);
         }
    }
}
