using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace wangpanjiexi5._0.Tests
{
    public class Sha1Tests
    {

        /// <summary>
        /// Lowercase hex of the SHA-1 of "seed/&lt;owner&gt;/&lt;name&gt;", 40 characters for the
        /// 20 hash bytes. The tests use it as the hash of a file owned by owner.
        /// </summary>
        private static string SeedSha1(string owner, string name)
        {
            using (var sha1 = System.Security.Cryptography.SHA1.Create())
            {
                return string.Concat(sha1.ComputeHash(System.Text.Encoding.UTF8.GetBytes("seed/" + owner + "/" + name)).Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// Index 1 of comboBox_enforce selects single-row entry. Index 0 shows the batch box,
        /// panel5.
        /// </summary>
        private static void Single(Host host, string sha1, string size, string name)
        {
            host.Do(() => host.Get<ComboBox>("comboBox_enforce").SelectedIndex = 1);
            host.SetText("txtsha1", sha1);
            host.SetText("txtfileSize", size);
            host.SetText("txtfileName", name);
            host.Click("button13");
        }

        [Fact]
        public void RowsAreAddedSavedBySha1IntoTheChosenFolderAndExported()
        {
            using (Host host = new Host())
            {
                LinksTests.LoginAndChoose(host, "alice", "alice123", "音乐");
                string nature = SeedSha1("bob", "nature.mp4");
                Single(host, nature, "314572800", "nature.mp4");
                host.Do(() => host.Get<ComboBox>("comboBox_enforce").SelectedIndex = 0);
                host.Do(() => Assert.True(host.Get<Panel>("panel5").Visible && !host.Get<Panel>("panel4").Visible));
                // Two "sha1#name#size" lines, one per CRLF line. The second hash is not a seeded
                // one, so that row is added here and fails later when saved.
                host.SetText("txt_enforce_many", SeedSha1("bob", "movie.mkv") + "#movie.mkv#734003200\r\n0123456789abcdef0123456789abcdef01234567#unknown.bin#100");
                host.Click("button13");
                // A line without the two '#' separators is rejected and adds no row.
                host.SetText("txt_enforce_many", "不是一行");
                host.Click("button13");
                string log = host.WaitLog("rtboxInfo2", "添加格式错误,正确格式为：sha1#文件名#文件大小");
                // One single row plus two batch rows; the malformed line adds nothing.
                Assert.Equal(3, Host.Count(log, "插入成功"));
                DataTable dt2 = host.Get<DataTable>("dt2");
                Assert.Equal(3, dt2.Rows.Count);

                host.Click("button14");
                // The two seeded hashes are saved; row 3, the unseeded hash, is reported as
                // failed.
                log = host.WaitLog("rtboxInfo2", "行收藏成功", 2);
                log = host.WaitLog("rtboxInfo2", "3行收藏失败");
                string music = LinksTests.FolderPage("alice", "alice123", "12");
                Assert.Contains("filename=\"nature.mp4\"", music);
                Assert.Contains("filename=\"movie.mkv\"", music);

                host.Click("button16");
                host.WaitLog("rtboxInfo2", "sha1和文件名.txt保存成功");
                // sha1.txt holds column 0 of every row, in row order.
                Assert.Equal(dt2.Rows.Cast<DataRow>().Select(r => (string)r[0]), File.ReadAllLines(Path.Combine(host.Folder, "sha1.txt")));
                Assert.Contains(nature + "#nature.mp4", File.ReadAllLines(Path.Combine(host.Folder, "sha1和文件名.txt")));
            }
        }

        [Fact]
        public void BadInputIsReportedAndSavingNeedsAUserIdAndRows()
        {
            using (Host host = new Host(false))
            {
                Single(host, "", "100", "a");
                host.WaitLog("rtboxInfo2", "sha1格式错误");
                // An empty size and a non-numeric size are each reported, hence the count of 2
                // below.
                Single(host, "0123456789abcdef0123456789abcdef01234567", "", "a");
                Single(host, "0123456789abcdef0123456789abcdef01234567", "大小", "a");
                host.WaitLog("rtboxInfo2", "文件大小格式错误", 2);
                host.Do(() => host.Get<ComboBox>("comboBox_enforce").SelectedIndex = 0);
                // Whitespace-only input counts as empty.
                host.SetText("txt_enforce_many", " ");
                host.Click("button13");
                host.WaitLog("rtboxInfo2", "批量强制收藏地址为空");
                Assert.Equal(0, host.Get<DataTable>("dt2").Rows.Count);

                // Without a user id saving stops with one message; with an id but no rows it stops
                // with another.
                Assert.Equal(信息集合.显示信息.窗体.FormMainMessages_MessageBox.collectSources2MessageforMessageBox_0, host.ClickForMessageBox("button14"));
                host.SetText("txtuserId", "1001");
                Assert.Equal(信息集合.显示信息.窗体.FormMainMessages_MessageBox.collectSourcesMessageforMessageBox_1, host.ClickForMessageBox("button14"));
            }
        }
    }
}
