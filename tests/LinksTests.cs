using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using wangpanjiexi5._0.网页交互.具体交互;

namespace wangpanjiexi5._0.Tests
{
    public class LinksTests
    {
        /// <summary>
        /// Logs in at the top and chooses folder in comboBox3 and comboBox2.
        /// </summary>
        public static void LoginAndChoose(Host host, string account, string password, string folder)
        {
            LoginTests.Login(host, account, password);
            host.WaitLog("rtboxInfo1", "用户ID.xml保存成功");
            ComboBox comboBox3 = host.Get<ComboBox>("comboBox3");
            // The folder list fills in after login; waits up to 10 s for it.
            for (int i = 0; i < 100 && host.Text("comboBox3") == ""; i++)
            {
                Thread.Sleep(100);
            }
            host.Do(() =>
            {
                comboBox3.SelectedItem = folder;
                host.Get<ComboBox>("comboBox2").SelectedItem = folder;
            });
        }

        public static string FolderPage(string account, string password, string cid)
        {
            CookieContainer cookie = new CookieContainer();
            connectTo115UrAndReturn.Login_connectTo115UrAndReturn_1(account, password, cookie);
            // Opens the first page of the folder cid and follows each nextprev link, appending
            // every page.
            string page = connectTo115UrAndReturn.getCidFiles_connectTo115UrAndReturn_1("1", cid, cookie);
            string pages = page;
            // The first page is added above; each later page is appended once it has been fetched.
            for (Match next; (next = Regex.Match(page, "<a href='([^']*)' class='nextprev'")).Success; pages += page)
            {
                page = connectTo115UrAndReturn.getCidFiles_connectTo115UrAndReturn_2(next.Groups[1].Value, cookie);
            }
            return pages;
        }

        [Fact]
        public void LinksAreAnalyzedCollectedAndExportedAndTheBannedOneIsSavedBySha1()
        {
            using (Host host = new Host())
            {
                DataTable dt = host.Get<DataTable>("dt");
                // One link has text before it on its line; links are found anywhere in the text.
                // The last link added is the one waited for.
                host.SetText("addressformany", "http://u.115.com/file/bobmovie01\r\n预告 http://u.115.com/file/bobtrail03\r\nhttp://u.115.com/file/bobbanned02");
                host.Click("button2");
                host.WaitLog("rtboxInfo1", "bobbanned02插入成功");
                Assert.Equal(3, dt.Rows.Count);

                host.Click("button12");
                string log = host.WaitLog("rtboxInfo1", "真实下载地址.txt保存成功");
                // The third link cannot be analyzed, so only two addresses are written.
                Assert.Contains("3行解析失败", log);
                string[] addresses = File.ReadAllLines(Path.Combine(host.Folder, "真实下载地址.txt"));
                Assert.Equal(2, addresses.Length);
                Assert.StartsWith("http://dx.dl.115.com/bobmovie01?file=movie.mkv&key2=", addresses[0]);
                Assert.EndsWith("#movie.mkv", addresses[0]);
                Assert.EndsWith("#trailer.mp4", addresses[1]);

                LoginAndChoose(host, "alice", "alice123", "文档");
                host.Click("button3");
                // The third link fails to collect as well, and its file never reaches 文档.
                log = host.WaitLog("rtboxInfo1", "3行收藏失败");
                Assert.Contains("1行收藏成功", log);
                Assert.Contains("2行收藏成功", log);
                string documents = FolderPage("alice", "alice123", "11");
                Assert.Contains("filename=\"movie.mkv\"", documents);
                Assert.Contains("filename=\"trailer.mp4\"", documents);
                Assert.DoesNotContain("banned.avi", documents);

                host.Click("button4");
                // Deleting collected rows removes the two that succeeded, leaving only the failed
                // one.
                host.WaitLog("rtboxInfo1", "删除已完成收藏 2 行");
                Assert.Equal("bobbanned02", dt.Rows.Cast<DataRow>().Single()[0]);

                host.Click("button6");
                host.WaitLog("rtboxInfo1", "sha1和文件名与大小.txt保存成功");
                Assert.Equal(new[] { "bobbanned02" }, File.ReadAllLines(Path.Combine(host.Folder, "115下载地址.txt")));
                Assert.Contains("http://u.115.com/file/bobtrail03#trailer.mp4", File.ReadAllLines(Path.Combine(host.Folder, "115下载地址和文件名.txt")));
                Assert.Contains("movie.mkv", File.ReadAllText(Path.Combine(host.Folder, "资源详细信息.xml")));
                // The banned file's sha1#name#size line, used next to save it without its link.
                string banned = File.ReadAllLines(Path.Combine(host.Folder, "sha1和文件名与大小.txt")).Single(l => l.Contains("#banned.avi#"));

                host.Do(() => host.Get<ComboBox>("comboBox_enforce").SelectedIndex = 0);
                host.SetText("txt_enforce_many", banned);
                host.Click("button13");
                host.WaitLog("rtboxInfo2", "插入成功");
                host.Click("button14");
                host.WaitLog("rtboxInfo2", "1行收藏成功");
                Assert.Contains("filename=\"banned.avi\"", FolderPage("alice", "alice123", "11"));
            }
        }

        [Fact]
        public void EmptyBoxTextWithoutLinksAndCollectWithoutLogin()
        {
            using (Host host = new Host())
            {
                // A box holding only spaces counts as empty.
                host.SetText("addressformany", " ");
                host.Click("button2");
                host.WaitLog("rtboxInfo1", "下载地址为空");
                // A link that is not a 115 link is a format error, and no row is added.
                host.SetText("addressformany", "http://example.org/file/abc 没有链接");
                host.Click("button2");
                host.WaitLog("rtboxInfo1", "下载地址下载地址格式错误");
                Assert.Equal(0, host.Get<DataTable>("dt").Rows.Count);

                host.SetText("addressformany", "http://u.115.com/file/bobmovie01");
                host.Click("button2");
                // Collecting before any login opens a message box instead of starting work.
                Assert.Equal(信息集合.显示信息.窗体.FormMainMessages_MessageBox.collectSourcesMessageforMessageBox_0, host.ClickForMessageBox("button3"));
                // Nothing was collected, so the row stays.
                host.Click("button4");
                host.WaitLog("rtboxInfo1", "已完成收藏个数为0");
                Assert.Equal(1, host.Get<DataTable>("dt").Rows.Count);
            }
        }
    }
}
