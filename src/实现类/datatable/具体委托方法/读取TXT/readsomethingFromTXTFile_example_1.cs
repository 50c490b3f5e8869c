/*
 * Implements the text-reading delegate by returning 0 without reading the file or changing the
 * table.
 */
using System.Data;
using wangpanjiexi5._0.接口.datatable委托接口;

namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.读取TXT
{
    class readsomethingFromTXTFile_example_1:readFromTXTFile_delegate
    {
        public int readFromTXTFile_delegate(DataTable dt, string fileName)
        {
            return 0;
        }
    }
}
