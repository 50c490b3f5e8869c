/*
 * Shared loop behind the two-column text writers: it creates or overwrites the target file, asks
 * the given delegate to format each row from the chosen column indexes and separator, and writes
 * one line per row.
 */
using System.Data;
using System.IO;
using wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT.帮助.model;
using wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT.帮助;


namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT.帮助.model
{
    class WriteMessagesToTXTFile_model_twocolumn
    {

        /// <summary>
        /// 该方法用于更新writeMessagesToTXTFile_model_function的参数值，方便该方法的综合调用
        /// 其中writeMessagesToTXTFile_model_function的参数有：
        ///  DataRow dr,
        ///  int column1,
        ///  int column2,
        ///  string compart
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static int writeMessagesToTXTFile_model_twocolumn(writeMessagesToTXTFile_model_function_twocolumn writeMessagesToTXTFile_model_function1, int column1, int column2, string compart, DataTable dt, string fileName)
        {
            using (StreamWriter sw = new StreamWriter(fileName))
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    try
                    {
                        DataRow dr = dt.Rows[i];
                        string sw_string = writeMessagesToTXTFile_model_function1.Invoke(dr, column1, column2, compart);
                        sw.WriteLine(sw_string);
                    }
                    catch
                    {
                        // Returning here stops at the first failing row; the using block still
                        // closes the file, so rows written before it stay on disk while the caller
                        // gets 0.
                        return 0;
                    }
                }
                sw.Close();
            }
            // An empty table still creates an empty file and returns 100.
            return 100;
        }
        


    }
}
