using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace wangpanjiexi5._0.Tests
{
    public class LoginTests
    {
        public static void Login(Host host, string account, string password)
        {
            host.SetText("username115", account);
            host.SetText("password115", password);
            host.Click("button10");
        }

        [Fact]
        public void TopLoginShowsTheUserIdAndFoldersAndKeepsTheAccountOnce()
        {
            using (Host host = new Host())
            {
                Login(host, "alice", "alice123");
                string log = host.WaitLog("rtboxInfo1", "alice登陆成功");
                Assert.Contains("alice正在登陆", log);
                host.WaitLog("rtboxInfo2", "alice登陆成功");
                host.WaitLog("rtboxInfo1", "用户ID.xml保存成功");
                Assert.Equal("1001", host.Text("txtuserId"));
                string[] folders = null;
                // The folder lists are bound after the login returns; waits up to 10 s.
                for (int i = 0; i < 100 && folders == null; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    host.Do(() => folders = (string[])host.Get<ComboBox>("comboBox3").DataSource);
                }
                Assert.Equal(new[] { "爱丽丝的网盘", "文档", "工作", "音乐", "相册" }.OrderBy(n => n), folders.OrderBy(n => n));
                // The names are also in ascending order, not just the same set.
                for (int i = 1; i < folders.Length; i++)
                {
                    Assert.True(folders[i - 1].CompareTo(folders[i]) <= 0);
                }
                // The second list holds the same names.
                Assert.Equal(folders, (string[])host.Get<ComboBox>("comboBox2").DataSource);

                // A second login clears the folder lists, which belong to the UI thread.
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    Login(host, "alice", "alice123");
                    // The first save's line is still in the log, so wait for a second one.
                    host.WaitLog("rtboxInfo2", "用户ID.xml保存成功", 2);
                }
                finally
                {
                    Control.CheckForIllegalCrossThreadCalls = false;
                }
                string xml = File.ReadAllText(Path.Combine(host.Folder, "用户ID.xml"));
                // Logging in twice keeps a single entry for the user.
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(xml, "用户ID=\"1001\"").Cast<object>());
                Assert.DoesNotContain("alice123", xml);
                // The password is not in the file as typed, yet the reader gives it back.
                Assert.Equal("alice123", 实现类.List.文件.读取XML.readUserMessagesFromXMLFile.readFromXMLFile_List(Path.Combine(host.Folder, "用户ID.xml"))[0].password);
            }
        }

        [Fact]
        public void WrongPasswordFailsAndEmptyFieldsAskFirst()
        {
            using (Host host = new Host())
            {
                Login(host, "alice", "wrong");
                host.WaitLog("rtboxInfo1", "alice登陆失败");
                // A failed login saves no user file.
                Assert.False(File.Exists(Path.Combine(host.Folder, "用户ID.xml")));

                host.SetText("username115", "");
                Assert.Equal(信息集合.显示信息.窗体.FormMainMessages_MessageBox.loginMessageforMessageBox_0, host.ClickForMessageBox("button10"));
                host.SetText("username115", "alice");
                host.SetText("password115", " ");
                Assert.Equal(信息集合.显示信息.窗体.FormMainMessages_MessageBox.loginMessageforMessageBox_1, host.ClickForMessageBox("button10"));
                // The empty-field boxes start no login: apart from the failed login's own line,
                // nothing says 正在登陆.
                Assert.DoesNotContain("正在登陆", host.Text("rtboxInfo1").Replace("alice正在登陆115网盘...", ""));

                // The form's own characters in a password.
                Login(host, "carol", "c&a+r%o=l");
                host.WaitLog("rtboxInfo1", "carol登陆成功");
                host.WaitLog("rtboxInfo1", "用户ID.xml保存成功");
            }
        }
    }
}
