/*
 * Adds one account to an XML list under a 账号信息 root, keyed by user ID. If the file is missing, it
 * first creates it with an empty root. Each 账号 element holds the ID as an attribute, with the
 * username and the protected password as child elements. An ID that is already present adds
 * nothing, but the file is still saved again. Returns 1 for an empty user ID, 100 on success, and
 * 0 when loading, editing or saving throws.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace wangpanjiexi5._0.实现类.List.文件.写入XML
{
    class writeuserIdMessagesToXMLFile_auto
    {
        public static int writeToXMLFile_List(信息集合.用户信息.自动刷分.user_base_messages user_base_messages1, string fileName)
        {
            // Only an empty string is rejected here; a null user_id passes this check.
            if (user_base_messages1.user_id == string.Empty)
            {
                return 1;
            }
            // Creating the file happens outside the try, so an unwritable path throws to the
            // caller rather than returning 0.
            if (!File.Exists(fileName))
            {
                XmlWriterSettings xws = new XmlWriterSettings();
                xws.Indent = true;
                xws.IndentChars = "    ";
                XmlWriter xw = XmlWriter.Create(fileName, xws);
                xw.WriteStartElement("账号信息");

                xw.WriteEndElement();
                xw.Flush();
                xw.Close();
            }

            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(fileName);
                // 判断uid是否重复，不重复就增加账号
                XmlNode root = xmldoc.SelectSingleNode("账号信息"); //查找      
                if (root == null || root.ToString() == "")
                {
                    root = xmldoc.CreateNode(XmlNodeType.XmlDeclaration, "账号信息", "");
                }
                XmlNodeList nodeList = xmldoc.SelectSingleNode("账号信息").ChildNodes;

                int is_user = 0;
                foreach (XmlNode xn in nodeList)//遍历所有子节点
                {
                    // The cast assumes every child of the root is an element. A comment or text
                    // node there throws, and the catch then returns 0.
                    XmlElement xe = (XmlElement)xn;//将子节点类型转换为XmlElement类型
                    if (xe.GetAttribute("用户ID") == user_base_messages1.user_id)//如果用户ID已存在
                    {
                        is_user = 1;
                        break;
                    }
                }

                if (is_user == 0)
                {
                    XmlElement xmlelem = xmldoc.CreateElement("账号");
                    xmlelem.SetAttribute("用户ID", user_base_messages1.user_id); //设置该节点的用户ID属性  

                    //创建一元素，类别元素  
                    XmlElement xe1 = xmldoc.CreateElement("用户名");
                    xe1.InnerText = user_base_messages1.username;//设置文本节点     
                    xmlelem.AppendChild(xe1); //添加到<账号>节点中  

                    XmlElement xe2 = xmldoc.CreateElement("密码");
                    // Only the password goes through passwordProtect.protect; the username is
                    // stored as plain text.
                    xe2.InnerText = 其他.格式化转换.passwordProtect.protect(user_base_messages1.password);//设置文本节点     
                    xmlelem.AppendChild(xe2); //添加到<账号>节点中  

                    root.AppendChild(xmlelem);
                }

                // Saved even when the ID already existed, which rewrites the file in XmlDocument's
                // own formatting.
                xmldoc.Save(fileName);

                return 100;
            }
            catch
            {
                return 0;
            }

        }
    }
}
