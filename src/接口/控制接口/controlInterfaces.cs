using System.Windows.Forms;
using wangpanjiexi5._0.接口.datatable接口;

namespace wangpanjiexi5._0.接口.控制接口
{
    /// <summary>
    /// Groups the six table operations under one type and adds no members.
    /// </summary>
    interface interfacebasecontrol_datatable : writeToXMLFile_DataTable, readFromXMLFile_DataTable, writeToTXTFile_DataTable, readFromTXTFile_DataTable, deleteRows_DataTable, addOneRow_DataTable
    {
    }

    interface interfacebasecontrol_fileDialog
    {
        string saveFileDialog_sources_file(SaveFileDialog saveFileDialog, string fileName);
    }
}
