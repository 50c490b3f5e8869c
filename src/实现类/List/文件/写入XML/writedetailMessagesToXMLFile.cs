using System.Collections.Generic;
using System.IO;
using System.Xml;
using wangpanjiexi5._0.信息集合.用户信息.自动刷分;
namespace wangpanjiexi5._0.实现类.List.文件.写入XML
{
    /// <summary>
    /// 写入详细文件信息的方法(其父类:IWriteToXMLFile_list )
    /// </summary>
    class writedetailMessagesToXMLFile
    {
        /// <summary>
        /// Appends each entry under the 网盘文件信息 root unless its sha1 is already present. Returns 1
        /// for an empty list without touching the file, 100 after saving, and 0 if loading,
        /// searching or saving throws.
        /// </summary>
        public static int writeToXMLFile_List(List<file_sources_messages> file_sources_messages1, string fileName)
        {
            if (file_sources_messages1.Count == 0)
            {
                return 1;
            }


            /*本地文件不存在
             */
            if (!File.Exists(fileName))
            {
                //*如果文件不存在则新建
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.IndentChars = "    ";
                // Seeds a file with an empty root so Load below succeeds. This runs outside the
                // try, so an unwritable path throws to the caller instead of returning 0.
                XmlWriter writer_ = XmlWriter.Create(fileName, settings);
                writer_.WriteStartElement("网盘文件信息");
                writer_.WriteEndElement();
                writer_.Flush();
                writer_.Close();
            }


            int flag_return = 0;

            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(fileName);
                XmlNode xNode = xDoc.SelectSingleNode("网盘文件信息");

                //*如果`xNode`不存在,返回null可能返回出错
                if (xNode == null || xNode.ToString() == "")
                {
                    xNode = xDoc.CreateNode(XmlNodeType.XmlDeclaration, "网盘文件信息", "");
                }

                // ChildNodes is live, so elements appended earlier in this call are checked too. A
                // sha1 repeated within the input list is written only once.
                XmlNodeList xNodeList = xDoc.SelectSingleNode("网盘文件信息").ChildNodes;



                foreach (file_sources_messages e_xx in file_sources_messages1)
                {
                    int flag_exists = 0;
                    foreach (XmlNode xn in xNodeList)
                    {

                        // Every child of the root must be an element. A comment there makes this
                        // cast throw, and the call returns 0 without saving.
                        XmlElement xe = (XmlElement)xn;
                        //*是否相同标识
                        if (xe.GetAttribute("sha1") == e_xx.sha1)
                        {
                            flag_exists = 1;
                            break;
                        }
                    }

                    //*不存在创建并追加
                    if (flag_exists == 0)
                    {
                        //*创建一个XmlElement
                        XmlElement root_sha1 = xDoc.CreateElement("文件");
                        root_sha1.SetAttribute("sha1", e_xx.sha1);
                        root_sha1.SetAttribute("引用", e_xx.referer);
                        root_sha1.SetAttribute("次序", e_xx.desc);
                        //*user_id
                        XmlElement root_user_id = xDoc.CreateElement("用户ID");
                        { root_user_id.InnerText = e_xx.user_id; }
                        root_sha1.AppendChild(root_user_id);

                        //*file_id
                        XmlElement root_file_id = xDoc.CreateElement("文件ID");
                        { root_file_id.InnerText = e_xx.file_id; }
                        root_sha1.AppendChild(root_file_id);

                        //*目录
                        XmlElement root_is_temp = xDoc.CreateElement("存放位置");
                        { root_is_temp.InnerText = e_xx.is_temp.ToString(); }
                        root_sha1.AppendChild(root_is_temp);

                        //*文件名
                        XmlElement root_file_name = xDoc.CreateElement("文件名");
                        { root_file_name.InnerText = e_xx.file_name; }
                        root_sha1.AppendChild(root_file_name);
                        //*file_size
                        XmlElement root_file_size = xDoc.CreateElement("大小");
                        { root_file_size.InnerText = e_xx.file_size; }
                        root_sha1.AppendChild(root_file_size);

                        //*上传时间
                        XmlElement root_time = xDoc.CreateElement("上传时间");
                        { root_time.InnerText = e_xx.time; }
                        root_sha1.AppendChild(root_time);

                        XmlElement root_pick_code = xDoc.CreateElement("提取码");
                        { root_pick_code.InnerText = e_xx.pick_code; }
                        root_sha1.AppendChild(root_pick_code);

                        xNode.AppendChild(root_sha1);
                    }

                    //*没有就追加
                }

                xDoc.Save(fileName);

                flag_return = 100;
            }
            catch
            {
                flag_return = 0;
            }

            return flag_return;
        }
    }
}
