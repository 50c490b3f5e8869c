/*
 * Writes one line per item into a new or overwritten file: the share link built from pick_code,
 * then # and file_name. Returns 100 when every line is written and 0 if writing throws. An error
 * opening the file is thrown to the caller instead.
 */
using System.Collections.Generic;
using System.IO;
using wangpanjiexi5._0.信息集合.用户信息.自动刷分;

namespace wangpanjiexi5._0.实现类.List.文件.写入TXT
{
    class writeaddressAndfileNameMessagesToTXTFile_only2_0
    {
        public static int writeToTXTFile_List(List<file_sources_messages> file_sources_messages1, string fileName)
        {
            using (StreamWriter sw = new StreamWriter(fileName))
            {
                try
                {
                    foreach (file_sources_messages item in file_sources_messages1)
                    {
                        sw.WriteLine("http://u.115.com/file/" + item.pick_code + "#" + item.file_name);
                    }

                }
                catch
                {
                    return 0;
                }
                sw.Close();
            }
            return 100;
        }
    }
}
