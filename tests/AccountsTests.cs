using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace wangpanjiexi5._0.Tests
{
    public class AccountsTests
    {
        /// <summary>
        /// Types an account and password into the form and presses the add button.
        /// </summary>
        private static void Add(Host host, string account, string password)
        {
            host.SetText("txtUseName", account);
            host.SetText("txtPassWord", password);
            host.Click("button25");
        }

        [Fact]
        public void AccountsAreAddedDeletedClearedSavedAndReadBack()
        {
            using (Host host = new Host(false))
            {
                DataTable dt3 = host.Get<DataTable>("dt3");
                // Adding alice a second time is refused with "alice已存在", so the table ends with
                // two rows.
                Add(host, "alice", "alice123");
                Add(host, "alice", "other");
                Add(host, "bob", "bob123");
                // Waiting for bob's line also ensures that both alice adds have already run.
                string log = host.WaitLog("rtboxInfo3", "bob插入成功");
                Assert.Contains("alice已存在", log);
                Assert.Equal(2, dt3.Rows.Count);

                DataGridView grid = host.Get<DataGridView>("dtgUserMessage");
                // With no row selected, delete only logs a request to select one.
                host.Do(() => grid.ClearSelection());
                host.Click("button27");
                host.WaitLog("rtboxInfo3", "请选中一行删除");
                // Row 1 is bob, so alice alone remains.
                host.Do(() => { grid.ClearSelection(); grid.Rows[1].Selected = true; });
                host.Click("button27");
                host.WaitLog("rtboxInfo3", "删除成功");
                Assert.Equal("alice", dt3.Rows[0][0]);
                Assert.Equal(1, dt3.Rows.Count);
                host.Do(() => Assert.Equal(1, grid.Rows.Count));

                host.Click("button26");
                host.WaitLog("rtboxInfo3", "账号密码.xml保存成功");
                // The saved file does not hold the password as typed, yet reading it back gives
                // "alice123".
                Assert.DoesNotContain("alice123", File.ReadAllText(Path.Combine(host.Folder, "账号密码.xml")));
                host.Click("button28");
                host.WaitLog("rtboxInfo3", "清空成功");
                Assert.Equal(0, dt3.Rows.Count);
                // An empty table is not saved, so the file from the earlier save is still there to
                // read.
                host.Click("button26");
                host.WaitLog("rtboxInfo3", "无数据可以保存");

                host.Click("button24");
                host.WaitLog("rtboxInfo3", "账号密码.xml读取成功");
                Assert.Equal("alice123", dt3.Rows[0][1]);
                File.Delete(Path.Combine(host.Folder, "账号密码.xml"));
                host.Click("button24");
                host.WaitLog("rtboxInfo3", "文件不存在");
            }
        }
    }
}
