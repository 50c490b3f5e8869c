/*
 * Loads saved accounts from an XML file: each 账号 element becomes a user_login_messages, with the
 * first child's text as the name, the second child's text passed through passwordProtect.unprotect
 * as the password, and the 用户ID attribute as the user id.
 */
using System.Collections.Generic;
using wangpanjiexi5._0.信息集合.用户信息.最上登录;
using System.Xml;
using System.IO;

namespace wangpanjiexi5._0.实现类.List.文件.读取XML
{
    class readUserMessagesFromXMLFile
    {
        public static List<user_login_messages> readFromXMLFile_List(string fileName)
        {
            if (File.Exists(fileName))
            {

                List<user_login_messages> tempMessages = new List<user_login_messages>();
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, external DTDs and entities named in the file are not
                    // fetched while loading.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(fileName);
                    foreach (XmlNode xmlnode in xmlDoc.GetElementsByTagName("账号"))
                    {
                        user_login_messages tempUser = new user_login_messages();
                        XmlElement xmlelement = (XmlElement)xmlnode;
                        tempUser.username = xmlnode.ChildNodes[0].InnerText;
                        tempUser.password = 其他.格式化转换.passwordProtect.unprotect(xmlnode.ChildNodes[1].InnerText);
                        tempUser.user_id = xmlelement.GetAttribute("用户ID");
                        tempMessages.Add(tempUser);
                    }
                    return tempMessages;
                }
                catch
                {
                    // Any failure, including an element with fewer than two children, discards the
                    // partial list and returns null, the same result as a missing file.
                    return null;
                }

            }
            else
            {
                return null;
            }

        }
    }
}
