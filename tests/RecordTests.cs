using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace wangpanjiexi5._0.Tests
{
    public class RecordTests
    {
        /// <summary>
        /// Runs the export that button35 starts. It ends by handing the file to the desktop, which
        /// throws under Mono here; on button35's own thread that would end the test run.
        /// </summary>
        private static void Export(Host host, int share, int method)
        {
            host.Do(() =>
            {
                host.Get<ComboBox>("comboBox_record_share").SelectedIndex = share;
                host.Get<ComboBox>("comboBox_record_method").SelectedIndex = method;
            });
            Exception error = null;
            // A thread of its own, so that its exception is captured here and not lost on the UI
            // thread.
            Thread export = new Thread(() =>
            {
                try
                {
                    typeof(FormMain).GetMethod("getRecordSourcesClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host.Form, null);
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            export.Start();
            export.Join();
            // Reflection wraps the exception in TargetInvocationException; GetBaseException
            // reaches the desktop's Win32Exception, and any other error fails with its text.
            Assert.True(error == null || error.GetBaseException() is Win32Exception, error?.ToString());
        }

        private static TreeNode Node(TreeNodeCollection nodes, string text)
        {
            return nodes.Cast<TreeNode>().Single(n => n.Text == text);
        }

        [Fact]
        public void CheckedFoldersOfTwoAccountsAreRecordedAndExported()
        {
            using (Host host = new Host())
            {
                host.Do(() =>
                {
                    host.Get<DataTable>("dt3").Rows.Add("alice", "alice123");
                    host.Get<DataTable>("dt3").Rows.Add("bob", "bob123");
                    host.Get<CheckedListBox>("checkedListBox1").SetItemChecked(0, true);
                    host.Get<CheckedListBox>("checkedListBox1").SetItemChecked(1, true);
                });
                host.Click("button38");
                host.WaitLog("rtboxInfo4", "bob登陆成功");
                TreeView tree = host.Get<TreeView>("treeView1");
                // Waits up to 10 s for both accounts' root folders.
                for (int i = 0; i < 100 && tree.Nodes.Count < 2; i++)
                {
                    Thread.Sleep(100);
                }
                host.Do(() =>
                {
                    TreeNode alice = Node(tree.Nodes, "爱丽丝的网盘");
                    Assert.Equal(new[] { "文档", "音乐", "相册" }.OrderBy(n => n), alice.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(n => n));
                    Assert.Equal("工作", Node(Node(alice.Nodes, "文档").Nodes, "工作").Text);
                    Node(alice.Nodes, "相册").Checked = true;
                    Node(Node(tree.Nodes, "鲍勃的网盘").Nodes, "电影").Checked = true;
                });
                host.Click("button39");
                string log = host.WaitLog("rtboxInfo4", "电影记录资源信息成功");
                Assert.Contains("相册记录资源信息成功", log);
                Assert.Contains("开始获取资源信息", log);
                DataTable dt4 = host.Get<DataTable>("dt4");
                // Ten files from 相册 and 电影 together.
                Assert.Equal(10, dt4.Rows.Count);
                // The shared flag is stored as text, "True" or "False".
                Assert.Equal("True", dt4.Select("文件名 = 'photo7.jpg'")[0]["是否共享"]);
                Assert.Equal("False", dt4.Select("文件名 = 'photo6.jpg'")[0]["是否共享"]);

                // Share index 0 keeps every row; method 1 writes link#name.
                Export(host, 0, 1);
                Assert.Equal(10, File.ReadAllLines(Path.Combine(host.Folder, "115下载地址和文件名.txt")).Length);
                Assert.Contains("http://u.115.com/file/bobmovie01#movie.mkv", File.ReadAllLines(Path.Combine(host.Folder, "115下载地址和文件名.txt")));

                // The share filter and the grid's sort order.
                host.Do(() => host.Get<DataGridView>("dtgGridViewRecord").Sort(host.Get<DataGridView>("dtgGridViewRecord").Columns["文件名"], ListSortDirection.Descending));
                // Share index 1 keeps the seven shared files, written as sha1#name#size in the
                // grid's current descending order.
                Export(host, 1, 2);
                Assert.Equal(new[] { "trailer.mp4", "photo7.jpg", "photo5.jpg", "photo3.jpg", "photo1.jpg", "movie.mkv", "banned.avi" },
                    File.ReadAllLines(Path.Combine(host.Folder, "sha1和文件名与大小.txt")).Select(l => l.Split('#')[1]));
                host.Do(() => host.Get<DataGridView>("dtgGridViewRecord").Sort(host.Get<DataGridView>("dtgGridViewRecord").Columns["文件名"], ListSortDirection.Ascending));
                // Share index 2 keeps the three others; method 0 writes links only.
                Export(host, 2, 0);
                Assert.Equal(new[] { "http://u.115.com/file/alicepho02", "http://u.115.com/file/alicepho04", "http://u.115.com/file/alicepho06" },
                    File.ReadAllLines(Path.Combine(host.Folder, "115下载地址.txt")));
            }
        }

        [Fact]
        public void NothingCheckedAndNothingRecorded()
        {
            using (Host host = new Host(false))
            {
                host.Click("button39");
                // With no folder checked, nothing is fetched.
                host.WaitLog("rtboxInfo4", "下选中文件夹为空");
                // Exporting an empty record writes no file.
                host.Click("button35");
                host.WaitLog("rtboxInfo4", "记录资源为空");
                Assert.False(File.Exists(Path.Combine(host.Folder, "115下载地址.txt")));
            }
        }
    }
}
