/*
 * Loads the account table from XML and turns its second column back into readable passwords.
 * Returns 1 if the file is missing, 100 on success, and 0 if reading or unprotecting throws.
 * Because the table is cleared first, a failure can leave it empty or only partly restored.
 */
using System.IO;
using System.Data;
using wangpanjiexi5._0.接口.datatable委托接口;

namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.读取XML
{
    class readUserMessagesFromXMLFile_only2_1:readFromXMLFile_delegate
    {
        public int readFromXMLFile_delegate(DataTable dt, string fileName)
        {
            if (File.Exists(fileName))
            {
                try
                {
                    //不清空会出现 两次登陆增加一次的问题
                    //为了避免使用单例增加耦合度，采用每次操作时候清空
                    dt.Clear();
                    dt.ReadXml(fileName);
                    foreach (DataRow row in dt.Rows)
                    {
                        row[1] = 其他.格式化转换.passwordProtect.unprotect(row[1].ToString());
                    }
                    return 100;
                }
                catch
                {
                    return 0;
                }
            }
            else
            {
                return 1;
            }
        }
    }
}
