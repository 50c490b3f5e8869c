/*
 * Adds an account, keyed by its user ID, to an XML file whose root is 账号信息, first creating the
 * file with an empty root if it is missing. Each account becomes a 账号 element with a 用户ID
 * attribute and 用户名 and 密码 children; the password is stored as passwordProtect.protect returns it.
 * Returns 1 for an empty user ID, 100 after saving, and 0 if loading, searching or saving throws.
 */
using System.Collections.Generic;
using wangpanjiexi5._0.信息集合.用户信息.自动刷分;
using System.Xml;
using System.IO;
using wangpanjiexi5._0.信息集合.用户信息.最上登录;

namespace wangpanjiexi5._0.实现类.List.文件.写入XML
{
    class writeuserIdMessagesToXMLFile_loginUp
    {
        public static int writeToXMLFile_List(user_login_messages user_login_messages1, string fileName)
        {
            if (user_login_messages1.user_id == string.Empty)
            {
                return 1;//账户信息不完整
            }
            // Runs outside the try, so an error while creating the file reaches the caller rather
            // than returning 0.
            if (!File.Exists(fileName))
            {
                XmlWriterSettings set = new XmlWriterSettings();
                set.Indent = true;
                set.IndentChars = "    ";

                XmlWriter xw = XmlWriter.Create(fileName, set);
                xw.WriteStartElement("账号信息");
                xw.WriteEndElement();
                xw.Flush();
                xw.Close();
            }
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, Load fetches no external DTDs or entities that the file refers
                // to.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(fileName);

                //获取根节点  
                XmlNode root = xmlDoc.SelectSingleNode("账号信息");
                if (null == root || root.ToString() == "")
                {
                    root = xmlDoc.CreateNode(XmlNodeType.XmlDeclaration, "账号信息", "");
                }
                XmlNodeList xmlnodelis = xmlDoc.SelectSingleNode("账号信息").ChildNodes;//读取账号信息结点下的所有子节点
                int mysign = 0;
                foreach (XmlNode xn in xmlnodelis)
                {
                    //将节点转换为元素，便于得到节点的属性值   
                    XmlElement xe = (XmlElement)xn;
                    if (xe.GetAttribute("用户ID") == user_login_messages1.user_id)
                    {
                        mysign = 1;
                        break;
                    }
                }
                // When the user ID is already present, nothing is added, yet the file is still
                // saved and 100 is returned, so the code alone can't tell a duplicate from a new
                // entry.
                if (mysign == 0)
                {//用户ID不重复
                    XmlElement xe1 = xmlDoc.CreateElement("账号");
                    xe1.SetAttribute("用户ID", user_login_messages1.user_id);
                    XmlElement xesub1 = xmlDoc.CreateElement("用户名");
                    xesub1.InnerText = user_login_messages1.username;
                    xe1.AppendChild(xesub1);  
                    XmlElement xesub2 = xmlDoc.CreateElement("密码");
                    xesub2.InnerText = 其他.格式化转换.passwordProtect.protect(user_login_messages1.password);
                    xe1.AppendChild(xesub2);   

                    root.AppendChild(xe1);
                }

                xmlDoc.Save(fileName);
                return 100;
            }
            catch
            {
                return 0;
            }

       }
     }
}
