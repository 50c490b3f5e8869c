/*
 * Bundles the values one worker thread handles for a single item: index, codes, hash, size, ids,
 * name, a completion flag, a text box for output, and combo box choices copied from the form.
 */
using System.Net.Sockets;
using System.Timers;
using System.Web;
using System.Windows.Forms;


namespace wangpanjiexi5._0.信息集合.线程信息
{
    class thread_forOne_messsages
    {
        public int index;
        public string pickupcode = string.Empty;
        public string sha1 = string.Empty;
        public string file_size = string.Empty;
        public string user_id = string.Empty;
        public string source_name = string.Empty;
        public bool iscomplete = false;
        public TextBox rtboxInfo1 = null;
        public int comboBox3_SelectedIndex;
        public string comboBox3_Text = string.Empty;
        public string aid_temporary = string.Empty;
        public string cid_temporary = string.Empty;

        
    }
}
