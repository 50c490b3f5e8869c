/*
 * Forwards each table operation to the method the caller passes in as a delegate. It returns that
 * method's int result unchanged, so the 100, 0 and 1 codes from the concrete read and write
 * classes reach the caller as they are. The actual file formats live entirely in those delegate
 * classes.
 */
using System.Data;
using System.Windows.Forms;

using wangpanjiexi5._0.接口.控制接口;
using wangpanjiexi5._0.接口.datatable接口;

namespace wangpanjiexi5._0.实现类.datatable.控制委托类
{
    class dataTableBaseManagement : interfacebasecontrol_datatable, writeToXMLFile_DataTable, readFromXMLFile_DataTable, writeToTXTFile_DataTable, readFromTXTFile_DataTable, deleteRows_DataTable, addOneRow_DataTable
    {
        public int writeToXMLFile_DataTable(writeToXMLFile_DataTableMethodDelegate writeXMLMethod, DataTable dt, string fileName)
        {
            return writeXMLMethod(dt, fileName);
        }

        public int readFromXMLFile_DataTable(readFromXMLFile_DataTableMethodDelegate readXMLMethod, DataTable dt, string fileName)
        {
            return readXMLMethod(dt, fileName);
        }

        public int writeToTXTFile_DataTable(writeToTXTFile_DataTableMethodDelegate writeTXTMethod, DataTable dt, string fileName)
        {
            return writeTXTMethod(dt, fileName);
        }

        public int readFromTXTFile_DataTable(readFromTXTFile_DataTableMethodDelegate readTXTMethod, DataTable dt, string fileName)
        {
            return readTXTMethod(dt, fileName);
        }

        /// <summary>
        /// Takes the grid view rather than a DataTable, and the delegate receives only the grid.
        /// </summary>
        public int deleteRows_DataTable(deleteRows_DataTableMethodDelegate deleteRowsMethod, DataGridView dtgUserMessage)
        {
            return deleteRowsMethod(dtgUserMessage);
        }

        /// <summary>
        /// columnIndex, LengthIndex and the 0 to 1000 length range are handed to the delegate
        /// unchecked; the defaults apply only when the caller omits them.
        /// </summary>
        public int addOneRow_DataTable(addOneRow_DataTableMethodDelegate addOneRowMethod, DataTable dt, string rowMessages, int columnIndex = 0, int LengthIndex = 0, int minLength = 0, int maxLength = 1000)
        {
            return addOneRowMethod(dt, rowMessages, columnIndex, LengthIndex, minLength, maxLength);
        }
    }
}
