/*
 * Writes columns 0, 2 and 6 of each row with "#" through the shared three-column writer and
 * writeMessagesToTXTFile_threecolumn, and returns whatever that writer reports.
 */
using System.Data;
using wangpanjiexi5._0.接口.datatable委托接口;
using wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT.帮助.model;
using wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT.帮助;

namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT
{
    class writesha1AndfileNameAndfileSizeMessagesToTXTFile_only3_1 : writeToTXTFile_delegate
    {

        public int writeToTXTFile_delegate(DataTable dt, string fileName)
        {
            return WriteMessagesToTXTFile_model_threecolumn.writeMessagesToTXTFile_model_threecolumn(WriteMessagesToTXTFile_threecolumn.writeMessagesToTXTFile_threecolumn, 0, 2, 6, "#", dt, fileName);

        }

    }
}
