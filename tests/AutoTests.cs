using System.Data;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using wangpanjiexi5._0.网页交互.具体交互;

namespace wangpanjiexi5._0.Tests
{
    public class AutoTests
    {
        /// <summary>
        /// Takes account and password in pairs; an odd count throws at i + 1.
        /// </summary>
        private static void Accounts(Host host, params string[] accountsAndPasswords)
        {
            // Rows are added on the form's thread, since the table belongs to the window.
            host.Do(() =>
            {
                DataTable dt3 = host.Get<DataTable>("dt3");
                for (int i = 0; i < accountsAndPasswords.Length; i += 2)
                {
                    dt3.Rows.Add(accountsAndPasswords[i], accountsAndPasswords[i + 1]);
                }
            });
        }

        /// <summary>
        /// Waits until the round's thread has ended (restartStart resets the counters just before).
        /// </summary>
        private static void Stopped(Host host)
        {
            host.WaitText("btnPause", "启动");
            Thread round = host.Get<Thread>("automaticOperate");
            Assert.True(round.Join(30000));
        }

        private string Status(Host host)
        {
            string text = null;
            host.Do(() => text = host.Get<ToolStripStatusLabel>("tsslMsg").Text);
            return text;
        }

        [Fact]
        public void RoundRunsEveryTaskForEveryAccountOnceADay()
        {
            using (Host host = new Host())
            {
                Accounts(host, "alice", "alice123", "bob", "bob123");
                host.Click("btnPause");
                string log = host.WaitLog("rtboxInfo3", "完成全部账号自动配置");
                foreach (string done in new[] { "alice登陆成功", "bob登陆成功", "alice摇一摇获得空间:", "bob摇一摇获得空间:", "1行上传成功", "1行删除成功",
                    "相册续期成功", "alice圈子签到成功", "bob登录应用市场成功", "使用天气预报应用成功:", "爱丽丝登录个人中心成功", "demo_friend添加好友信息发送成功",
                    "demo_friend添加好友成功", "demo_friend删除好友成功" })
                {
                    Assert.True(log.Contains(done), done + " not in:\n" + log);
                }
                // One friend deletion per account, so two in all.
                Assert.Equal(2, Host.Count(log, "demo_friend删除好友成功"));
                Assert.DoesNotContain("bob123", System.IO.File.ReadAllText(System.IO.Path.Combine(host.Folder, "用户ID.xml")));
                Stopped(host);
                // Once the thread has ended, the status bar holds the message of a finished round.
                Assert.Equal(信息集合.显示信息.窗体.FormMainMessages_TextBox.automaticOperateMessage_100, Status(host));

                // The stand-in's state: 相册 renewed and shared, the uploaded copy deleted again.
                CookieContainer cookie = new CookieContainer();
                connectTo115UrAndReturn.Login_connectTo115UrAndReturn_1("alice", "alice123", cookie);
                Assert.Equal(3, Host.Count(connectTo115UrAndReturn.getCidFiles_connectTo115UrAndReturn_1("1", "14", cookie), "pick_time=\"1\""));
                Assert.Equal(1, Host.Count(connectTo115UrAndReturn.getCidFiles_connectTo115UrAndReturn_1("1", "0", cookie), "<input"));

                host.Click("btnPause");
                // The log still holds the first round's line, so the second round is the second
                // occurrence.
                log = host.WaitLog("rtboxInfo3", "完成全部账号自动配置", 2);
                Assert.Contains("alice今天已用过摇摇乐", log);
                Assert.Contains("相册今天已用过一键续期", log);
                Assert.Contains("bob圈子签到失败/今天圈子已签到过一次", log);
            }
        }

        [Fact]
        public void JokeAppAndCustomFriendFromTheIni()
        {
            using (Host host = new Host(true, folder =>
            {
                string ini = System.IO.Path.Combine(folder, "配置.ini");
                // The replacements match the lines exactly as Host writes them, "\n" included; a
                // changed line ending would leave the file unchanged without any error.
                System.IO.File.WriteAllText(ini, System.IO.File.ReadAllText(ini).Replace("使用应用=0", "使用应用=1")
                    .Replace("是否使用本地好友=False", "是否使用本地好友=True").Replace("好友昵称=\n", "好友昵称=bob\n")
                    .Replace("好友密码=\n", "好友密码=bob123\n").Replace("好友用户ID=\n", "好友用户ID=1002\n"));
            }))
            {
                Accounts(host, "alice", "alice123");
                host.Do(() =>
                {
                    // With these options off, the round neither shakes for space nor uploads,
                    // which the last two asserts check.
                    foreach (string option in new[] { "pzGetSpace", "pzUpload", "pzShare", "pzForum" })
                    {
                        host.Get<CheckBox>(option).Checked = false;
                    }
                });
                host.Click("btnPause");
                string log = host.WaitLog("rtboxInfo3", "完成全部账号自动配置");
                Assert.Matches("使用一句话笑话应用成功:[^\r\n]+。", log);
                Assert.Contains("bob添加好友成功", log);
                Assert.Contains("bob删除好友成功", log);
                Assert.DoesNotContain("摇摇乐", log);
                Assert.DoesNotContain("上传", log);
            }
        }

        [Fact]
        public void EmptyTableHasNoAccountToLogIn()
        {
            using (Host host = new Host())
            {
                host.Click("btnPause");
                host.WaitLog("rtboxInfo3", "无账号可登陆");
                Stopped(host);
                Assert.Equal("无账号可登陆", Status(host));
            }
        }

        [Fact]
        public void PauseResumeAndForcedStop()
        {
            using (Host host = new Host())
            {
                // Forty copies of one account keep the round running long enough to pause it
                // partway.
                for (int i = 0; i < 40; i++)
                {
                    Accounts(host, "alice", "alice123");
                }
                host.Click("btnPause");
                host.WaitLog("rtboxInfo3", "alice登陆成功");
                // The second press pauses; the third resumes.
                host.Click("btnPause");
                host.WaitLog("rtboxInfo3", "<暂停> 可手动操作");
                Assert.Equal("继续", host.Text("btnPause"));
                Assert.Equal("已暂停", Status(host));
                // While paused, both panels are enabled for manual use; while working, they are
                // disabled.
                host.Do(() => Assert.True(host.Get<Panel>("panel1").Enabled && host.Get<Panel>("panel2").Enabled));

                host.Click("btnPause");
                host.WaitLog("rtboxInfo3", "<恢复工作>");
                Assert.Equal("暂停", host.Text("btnPause"));
                Assert.Equal("工作中...", Status(host));
                host.Do(() => Assert.False(host.Get<Panel>("panel1").Enabled || host.Get<Panel>("panel2").Enabled));

                // button30 stops the round outright and is then disabled.
                host.Click("button30");
                host.WaitLog("rtboxInfo3", "强制终止成功");
                Stopped(host);
                Assert.Equal("工作已停止", Status(host));
                host.Do(() => Assert.False(host.Get<Button>("button30").Enabled));
            }
        }
    }
}
