/*
 * Writes each resource record as one sha1#name#size line, in list order, to a new or overwritten
 * text file. Returns 100 once all lines are written, or 0 if the loop throws, for example on a
 * null list.
 */
using System.IO;
using System.Collections.Generic;

namespace wangpanjiexi5._0.实现类.List.文件.写入TXT
{
    class writesha1AndfileNameAndfileSizeMessagesToTXTFile_only3_0
    {
        public static int writeToTXTFile_List(List<wangpanjiexi5._0.信息集合.用户信息.自动刷分.file_sources_messages> file_sources_messages1, string fileName)
        {
            // Opening the file sits outside the try, so a bad path throws to the caller instead of
            // returning 0.
            using (StreamWriter sw = new StreamWriter(fileName))
            {
                try
                {
                    foreach (信息集合.用户信息.自动刷分.file_sources_messages file_sources_message in file_sources_messages1)
                    {
                        sw.WriteLine(file_sources_message.sha1 + "#" + file_sources_message.file_name + "#" + file_sources_message.file_size);
                    }
                }
                catch
                {
                    // Lines already written stay in the file, because disposing the writer flushes
                    // them.
                    return 0;
                }

                sw.Close();
            }
            return 100;
        }
    }
}
