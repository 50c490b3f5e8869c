/*
 * Writes columns 0 and 2 of each row, joined with "#" by writeMessagesToTXTFile_twocolumn, through
 * the shared two-column writer; returns 100 on success, 0 if a row fails.
 */
using System.Data;
using wangpanjiexi5._0.接口.datatable委托接口;
using wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT.帮助.model;
using wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT.帮助;

namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT
{
    class write115sha1AndFileNameMessagesToTXTFile_only2_1 : writeToTXTFile_delegate 
    {
        public int writeToTXTFile_delegate(DataTable dt, string fileName)
        {
            return WriteMessagesToTXTFile_model_twocolumn.writeMessagesToTXTFile_model_twocolumn( WriteMessagesToTXTFile_twocolumn.writeMessagesToTXTFile_twocolumn ,0, 2, "#", dt, fileName);
        }
      
    }
}
