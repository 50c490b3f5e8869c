using System.Windows.Forms;
using wangpanjiexi5._0.接口.控制接口;

namespace wangpanjiexi5._0.实现类.FileDialog
{
    class FileDialog_xml : interfacebasecontrol_fileDialog
    {
        /// <summary>
        /// Asks where to save an XML file, offering fileName. Returns the chosen path, or null when
        /// the dialog is cancelled.
        /// </summary>
        public string saveFileDialog_sources_file(SaveFileDialog saveFileDialog, string fileName)
        {
            saveFileDialog.Filter = "XML文件|*.xml";
            saveFileDialog.FileName = fileName;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                return saveFileDialog.FileName;
            }
            return null;
        }
    }
}
