using System.Data;
using System.Windows.Forms;

namespace wangpanjiexi5._0.接口.datatable接口
{
    /// <summary>
    /// Each delegate has the same shape as the method of the matching _delegate interface, so an
    /// implementation's method can be passed as a method group.
    /// </summary>
    public delegate int writeToXMLFile_DataTableMethodDelegate(DataTable dt, string fileName);

    public delegate int readFromXMLFile_DataTableMethodDelegate(DataTable dt, string fileName);

    public delegate int writeToTXTFile_DataTableMethodDelegate(DataTable dt, string fileName);

    public delegate int readFromTXTFile_DataTableMethodDelegate(DataTable dt, string fileName);

    public delegate int deleteRows_DataTableMethodDelegate(DataGridView dtgUserMessage);

    /// <summary>
    /// This delegate has no optional parameters, so all six values are always passed, with the
    /// defaults filled in by addOneRow_DataTable.
    /// </summary>
    public delegate int addOneRow_DataTableMethodDelegate(DataTable dt, string rowMessages, int columnIndex, int LengthIndex, int minLength, int maxLength);

    interface writeToXMLFile_DataTable
    {
        int writeToXMLFile_DataTable(writeToXMLFile_DataTableMethodDelegate writeXMLMethod, DataTable dt, string fileName);
    }

    interface readFromXMLFile_DataTable
    {
        int readFromXMLFile_DataTable(readFromXMLFile_DataTableMethodDelegate readXMLMethod, DataTable dt, string fileName);
    }

    interface writeToTXTFile_DataTable
    {
        int writeToTXTFile_DataTable(writeToTXTFile_DataTableMethodDelegate writeTXTMethod, DataTable dt, string fileName);
    }

    interface readFromTXTFile_DataTable
    {
        int readFromTXTFile_DataTable(readFromTXTFile_DataTableMethodDelegate readTXTMethod, DataTable dt, string fileName);
    }

    interface deleteRows_DataTable
    {
        int deleteRows_DataTable(deleteRows_DataTableMethodDelegate deleteRowsMethod, DataGridView dtgUserMessage);
    }

    interface addOneRow_DataTable
    {
        int addOneRow_DataTable(addOneRow_DataTableMethodDelegate addOneRowMethod, DataTable dt, string rowMessages, int columnIndex = 0, int LengthIndex = 0, int minLength = 0, int maxLength = 1000);
    }
}
