/*
 * Writes one line per DataTable row to a new or overwritten text file. Each line comes from a
 * caller's delegate, given the row, three column indexes and a separator. Returns 100 after all
 * rows, including none, and 0 at the first row that throws. Earlier lines stay written.
 */
using System.IO;
using System.Data;

namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT.帮助.model
{
    class WriteMessagesToTXTFile_model_threecolumn
    {
        //三个列的信息写入txt文件
        public static int writeMessagesToTXTFile_model_threecolumn(writeMessagesToTXTFile_model_function_threecolumn writeMessagesToTXTFile_model_function1, int column1, int column2, int column3, string compart, DataTable dt, string fileName)
        {
            using (StreamWriter sw = new StreamWriter(fileName))
            {
                for (int row = 0; row < dt.Rows.Count; row++)
                {
                    try
                    {
                        DataRow dr = dt.Rows[row];
                        //二次委托调用三个列的信息
                        string message1 = writeMessagesToTXTFile_model_function1(dr, column1, column2, column3, compart);
                        sw.WriteLine(message1);
                    }
                    catch
                    {
                        return 0;
                    }
                }
                sw.Close();
            }
            return 100;
        }
    }
}
