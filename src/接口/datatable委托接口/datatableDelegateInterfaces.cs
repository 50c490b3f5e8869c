using System.Data;
using System.Windows.Forms;

namespace wangpanjiexi5._0.接口.datatable委托接口
{
    interface writeToTXTFile_delegate
    {
        int writeToTXTFile_delegate(DataTable dt, string fileName);
    }

    interface writeToXMLFile_delegate
    {
        int writeToXMLFile_delegate(DataTable dt, string fileName);
    }

    interface readFromXMLFile_delegate
    {
        int readFromXMLFile_delegate(DataTable dt, string fileName);
    }

    interface readFromTXTFile_delegate
    {
        int readFromTXTFile_delegate(DataTable dt, string fileName);
    }

    interface deleteRows_delegate
    {
        int deleteRows_delegate(DataGridView dtgUserMessage);
    }

    interface addOneRow_delegate
    {
        /// <summary>
        /// These defaults apply only to calls made through this interface type; a call on the
        /// implementing class uses that class's own defaults, if any.
        /// </summary>
        int addOneRow_delegate(DataTable dt, string rowMessages, int columnIndex = 0, int LengthIndex = 0, int minLength = 0, int maxLength = 1000);
    }
}
