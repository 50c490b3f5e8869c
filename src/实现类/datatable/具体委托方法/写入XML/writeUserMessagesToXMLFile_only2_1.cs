/*
 * Implements the XML-writing delegate for the account table. It saves the table as XML with the
 * second column passed through password protection. Returns 1 for an empty table without touching
 * the file, 100 on success, and 0 if copying, protecting or writing throws.
 */
using System.Data;
using wangpanjiexi5._0.接口.datatable委托接口;

namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.写入XML
{
    class writeUserMessagesToXMLFile_only2_1:writeToXMLFile_delegate
    {
        public int writeToXMLFile_delegate(DataTable dt, string fileName)
        {
            if (dt.Rows.Count > 0)
            {
                try
                {
                        // The passwords of the second column are written protected, from a copy.
                        DataTable protectedDt = dt.Copy();
                        foreach (DataRow row in protectedDt.Rows)
                        {
                            row[1] = 其他.格式化转换.passwordProtect.protect(row[1].ToString());
                        }
                        // readUserMessagesFromXMLFile_only2_1 undoes this with unprotect on the
                        // same column index 1, so the two classes must agree on that position.
                        protectedDt.WriteXml(fileName);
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
