using System.Reflection;
using System.Windows.Forms;

namespace wangpanjiexi5._0
{
    /// <summary>
    /// 版本信息 window: the program's name and version, read from the assembly.
    /// </summary>
    public class version : Form
    {
        private Label labelVersion;

        public version()
        {
            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
            this.labelVersion = new Label();
            this.labelVersion.Dock = DockStyle.Fill;
            this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelVersion.Text = assemblyName.Name + "\r\n版本：" + assemblyName.Version;
            this.Controls.Add(this.labelVersion);
            this.ClientSize = new System.Drawing.Size(240, 90);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "版本信息";
        }
    }
}
