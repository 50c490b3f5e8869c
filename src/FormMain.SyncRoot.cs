/*
 * Gives the main form one static object that any code can lock on.
 */
using System.Windows.Forms;

namespace wangpanjiexi5._0
{
    public partial class FormMain : Form
    {
        public static object syncRoot = new object();
    }
}
