using System.Data;

namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.写入TXT.帮助.model
{
    /// <summary>
    /// These signatures match the static helper methods, so those helpers can be passed as method
    /// groups.
    /// </summary>
    delegate string writeMessagesToTXTFile_model_function_onecolumn(DataRow row, int column);

    delegate string writeMessagesToTXTFile_model_function_twocolumn(DataRow row, int column1, int column2, string compart);

    delegate string writeMessagesToTXTFile_model_function_threecolumn(DataRow row, int column1, int column2, int column3, string compart);
}
