/*
 * Writes one line per DataTable row to a new or overwritten text file. A caller-supplied delegate
 * builds each line from the row and one column index. An empty table yields an empty file and 100;
 * the method returns 0 at the first row whose formatting or writing throws.
 */
using System.IO;
using System.Data;

namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT.帮助.model
{
    class WriteMessagesToTXTFile_model_onecolumn
    {
        //一个列的信息写入txt文件
        public static int writeMessagesToTXTFile_model_onecolumn(writeMessagesToTXTFile_model_function_onecolumn writeMessagesToTXTFile_model_function1,int column, DataTable dt, string fileName)
        {
            using (StreamWriter sw = new StreamWriter(fileName))
            {
                for (int row = 0; row < dt.Rows.Count; row++)
                {
                    try
                    {
                        DataRow dr = dt.Rows[row];
                        //二次委托调用一个列的信息
                        string message1 = writeMessagesToTXTFile_model_function1(dr, column);
                        sw.WriteLine(message1);
                    }
                    catch
                    {
                        // Rows before the failing one stay in the file, because disposing the
                        // writer flushes them.
                        return 0;
                    }
                }
                sw.Close();
            }
            return 100;
        }
    }
}
