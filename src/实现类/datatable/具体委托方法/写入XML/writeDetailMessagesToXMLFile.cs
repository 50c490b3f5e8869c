using System.Data;
using wangpanjiexi5._0.接口.datatable委托接口;
using System.IO;
using System.Xml;
	
namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.写入XML
{
	/// <summary>
	/// 写入详细文件信息的方法(其父类:writeToXMLFile_delegate)
	/// </summary>
	class writeDetailMessagesToXMLFile:wangpanjiexi5._0.接口.datatable委托接口.writeToXMLFile_delegate
        {
        /// <summary>
        /// Same append-if-new-sha1 logic as the List-based writer, but reading DataTable rows.
        /// Returns 1 for no rows, 100 after saving, 0 on any exception. Columns are read by
        /// position: 0 sha1, 1 pick code, 2 file name, 3 user id, 4 file id, 5 location, 6 size, 7
        /// upload time. Reordering the table's columns changes what is written.
        /// </summary>
        public int writeToXMLFile_delegate(System.Data.DataTable dt, string fileName)
        {
            if (dt.Rows.Count == 0)
            {
                return 1;
            }
        
            ///*本地文件不存在
            if (!File.Exists(fileName))
            {
                //*如果文件不存在则新建
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.IndentChars = "    ";
                // Seeds an empty root so Load succeeds. This is outside the try, so a failure to
                // create the file throws rather than returning 0.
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

                // This live child list also sees elements appended earlier in this loop, so rows
                // repeating a sha1 are written once.
                XmlNodeList xNodeList = xDoc.SelectSingleNode("网盘文件信息").ChildNodes;


                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    System.Data.DataRow dr = dt.Rows[i];
                    object[] dr_array = dr.ItemArray;
                    int flag_exists = 0;
                    foreach (XmlNode xn in xNodeList)
                    {

                        XmlElement xe = (XmlElement)xn;
                        //*是否相同标识
                        if (xe.GetAttribute("sha1") == dr_array[0].ToString())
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
                        root_sha1.SetAttribute("sha1", dr_array[0].ToString());
                        // Rows carry no referer or order, so both attributes are written as "-",
                        // keeping the same attributes as the List-based writer.
                        root_sha1.SetAttribute("引用", "-");
                        root_sha1.SetAttribute("次序", "-");
                        //*user_id
                        XmlElement root_user_id = xDoc.CreateElement("用户ID");
                        { root_user_id.InnerText = dr_array[3].ToString(); }
                        root_sha1.AppendChild(root_user_id);

                        //*file_id
                        XmlElement root_file_id = xDoc.CreateElement("文件ID");
                        { root_file_id.InnerText = dr_array[4].ToString(); }
                        root_sha1.AppendChild(root_file_id);

                        //*目录
                        XmlElement root_is_temp = xDoc.CreateElement("存放位置");
                        { root_is_temp.InnerText = dr_array[5].ToString(); }
                        root_sha1.AppendChild(root_is_temp);

                        //*文件名
                        XmlElement root_file_name = xDoc.CreateElement("文件名");
                        { root_file_name.InnerText = dr_array[2].ToString(); }
                        root_sha1.AppendChild(root_file_name);
                        //*file_size
                        XmlElement root_file_size = xDoc.CreateElement("大小");
                        { root_file_size.InnerText = dr_array[6].ToString(); }
                        root_sha1.AppendChild(root_file_size);

                        //*上传时间
                        XmlElement root_time = xDoc.CreateElement("上传时间");
                        { root_time.InnerText = dr_array[7].ToString(); }
                        root_sha1.AppendChild(root_time);

                        XmlElement root_pick_code = xDoc.CreateElement("提取码");
                        { root_pick_code.InnerText = dr_array[1].ToString(); }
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
