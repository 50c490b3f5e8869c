using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using wangpanjiexi5._0.信息集合.配置信息;

namespace wangpanjiexi5._0.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null and the
        /// call throws.
        /// </summary>
        private static T Of<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void PreferencesShowDefaultsSaveTheIniAndApplyAtTheNextStart()
        {
            string saved;
            using (Host host = new Host(false))
            {
                host.Do(() => host.Get<ToolStripMenuItem>("配置ToolStripMenuItem").PerformClick());
                Form window = host.Get<Form>("preference1");
                host.Do(() =>
                {
                    Assert.True(window.Visible);
                    Assert.Equal("2", Of<ComboBox>(window, "updateFileNumbers").Text);
                    Assert.Equal(1, Of<ComboBox>(window, "comboBox_marketApplication").SelectedIndex);
                    Assert.True(Of<RadioButton>(window, "radioButton_nonAgency").Checked);
                    Assert.True(Of<RadioButton>(window, "radioButton_innerFriend").Checked);
                    // 代理设置=2 below is the value written for this choice. The proxy is applied on
                    // save, not only at the next start.
                    Of<RadioButton>(window, "radioButton_useAgency").Checked = true;
                    Of<TextBox>(window, "agencyServer").Text = "localhost";
                    Of<TextBox>(window, "agencyPort").Text = "8118";
                    Of<ComboBox>(window, "updateFileNumbers").Text = "5";
                });
                Assert.Equal("保存配置文件成功", host.MessageBoxOf(() => Of<Button>(window, "button1").PerformClick()));
                saved = File.ReadAllText(Path.Combine(host.Folder, "配置.ini"));
                Assert.Contains("代理设置=2", saved);
                Assert.Contains("服务器=localhost", saved);
                Assert.Equal(8118, ((System.Net.WebProxy)网页交互.底层.HttpHelper.proxy).Address.Port);

                // A count that is no number is reported, and the rest is still saved.
                host.Do(() => { Of<ComboBox>(window, "updateFileNumbers").Text = "abc"; Of<TextBox>(window, "agencyPort").Text = "8119"; });
                // The bad count raises an error box first. The success box follows, so an empty
                // action just waits for it.
                Assert.NotEqual("保存配置文件成功", host.MessageBoxOf(() => Of<Button>(window, "button1").PerformClick()));
                Assert.Equal("保存配置文件成功", host.MessageBoxOf(() => { }));
                // The count keeps its last good value of 5.
                Assert.Equal(5, preference_auto_counts.updateFile_numbers);
                Assert.Contains("端口=8119", File.ReadAllText(Path.Combine(host.Folder, "配置.ini")));
            }
            // These settings are static and outlive the first host. Resetting them proves the next
            // values come from the saved ini.
            preference_auto_counts.updateFile_numbers = 2;
            preference_auto_counts.agency_server = string.Empty;
            using (Host host = new Host(false, folder => File.WriteAllText(Path.Combine(folder, "配置.ini"), saved)))
            {
                Assert.Equal(5, preference_auto_counts.updateFile_numbers);
                Assert.Equal("localhost", preference_auto_counts.agency_server);
            }
        }

        [Fact]
        public void VersionWindowAndTray()
        {
            using (Host host = new Host(false))
            {
                host.Do(() => host.Get<ToolStripMenuItem>("版本信息ToolStripMenuItem").PerformClick());
                Form version = host.Get<Form>("version1");
                host.Do(() => Assert.True(version.Visible));
                string text = null;
                host.Do(() => text = version.Controls[0].Text);
                Assert.Contains("wangpanjiexi5.0", text);
                Assert.Contains(typeof(FormMain).Assembly.GetName().Version.ToString(), text);

                // Xvfb has no window manager to minimize the window: the tray is shown as the
                // minimize handler leaves it, and 还原 brings the window back.
                NotifyIcon tray = host.Get<NotifyIcon>("notifyIcon1");
                host.Do(() => { tray.Visible = true; host.Form.ShowInTaskbar = false; });
                host.Do(() => host.Get<ToolStripMenuItem>("还原ToolStripMenuItem").PerformClick());
                host.Do(() => Assert.True(!tray.Visible && host.Form.ShowInTaskbar && host.Form.WindowState == FormWindowState.Normal));
            }
        }
    }
}
