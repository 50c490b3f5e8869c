using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace wangpanjiexi5._0.Tests
{
    /// <summary>
    /// Runs the program's main window on a UI thread of its own, in a fresh working folder, with the
    /// drive stand-in of stubs/drive started on a free port and 配置.ini pointing at it.
    /// </summary>
    public sealed class Host : IDisposable
    {
        public static readonly string Top = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", "..", "..", ".."));

        public readonly string Folder = Path.Combine(Path.GetTempPath(), "wpjx-" + Guid.NewGuid().ToString("N"));

        public FormMain Form;

        private Process drive;

        public Host(bool withDrive = true, Action<string> prepare = null)
        {
            Directory.CreateDirectory(Folder);
            Directory.SetCurrentDirectory(Folder);
            if (withDrive)
            {
                drive = Process.Start(new ProcessStartInfo("python3", "-u \"" + Path.Combine(Top, "stubs", "drive", "drive.py") + "\" 0")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                });
                string port = drive.StandardOutput.ReadLine();
                File.WriteAllText(Path.Combine(Folder, "配置.ini"), "[配置]\n是否使用本地好友=False\n好友昵称=\n好友密码=\n好友用户ID=\n上传文件次数=1\n代理设置=2\n代理名称=\n服务器=127.0.0.1\n端口=" + port + "\n用户名=\n密码=\n使用应用=0\n");
                // The stand-in prints a line per request: keep reading so that it never blocks.
                new Thread(() => { while (drive.StandardOutput.ReadLine() != null) { } }) { IsBackground = true }.Start();
            }
            if (prepare != null)
            {
                prepare(Folder);
            }
            ManualResetEvent shown = new ManualResetEvent(false);
            Ui.Invoke(new MethodInvoker(() =>
            {
                Form = new FormMain();
                Form.Shown += (s, e) => shown.Set();
                Form.Show();
            }));
            Assert.True(shown.WaitOne(30000), "the main window did not open");
        }

        /// <summary>
        /// Every window of the test run lives on this one UI thread: Mono's drawing libraries are not
        /// safe to use from several UI threads at once.
        /// </summary>
        private static readonly Control Ui = StartUi();

        private static Control StartUi()
        {
            Control ui = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                ui = new Control();
                ui.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return ui;
        }

        public T Get<T>(string name)
        {
            object value = null;
            Do(() => value = typeof(FormMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form));
            return (T)value;
        }

        public void Do(Action action)
        {
            Form.Invoke(action);
        }

        /// <summary>
        /// Shows the tab page that holds the button, as a user does, and clicks it.
        /// </summary>
        public void Click(string button)
        {
            Do(() => Press(Get<Button>(button)));
        }

        private void Press(Button button)
        {
            for (Control parent = button.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage)
                {
                    ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
                }
            }
            button.PerformClick();
        }

        public void SetText(string control, string text)
        {
            Do(() => Get<Control>(control).Text = text);
        }

        public string Text(string control)
        {
            string text = null;
            Do(() => text = Get<Control>(control).Text);
            return text;
        }

        /// <summary>
        /// Waits until the log box holds text (times times), and returns the whole log.
        /// </summary>
        public string WaitLog(string box, string text, int times = 1)
        {
            Stopwatch watch = Stopwatch.StartNew();
            string log = Text(box);
            while (Count(log, text) < times && watch.ElapsedMilliseconds < 60000)
            {
                Thread.Sleep(100);
                log = Text(box);
            }
            Assert.True(Count(log, text) >= times, "\"" + text + "\" not in " + box + ":\n" + log);
            return log;
        }

        public void WaitText(string control, string text)
        {
            for (int i = 0; i < 300 && Text(control) != text; i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(text, Text(control));
        }

        public static int Count(string log, string text)
        {
            return (log.Length - log.Replace(text, "").Length) / text.Length;
        }

        /// <summary>
        /// Clicks the button without waiting, then returns the text of the message box it opens and closes it.
        /// </summary>
        public string ClickForMessageBox(string button)
        {
            return MessageBoxOf(() => Press(Get<Button>(button)));
        }

        public string MessageBoxOf(MethodInvoker action)
        {
            Form.BeginInvoke(action);
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 10000)
            {
                Thread.Sleep(100);
                string text = null;
                Form box = null;
                Do(() =>
                {
                    foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        FieldInfo message = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (message != null)
                        {
                            text = (string)message.GetValue(open);
                            box = open;
                            open.Close();
                        }
                    }
                });
                if (text != null)
                {
                    // Until the box is gone, a box opened after it could be taken for it.
                    bool open = true;
                    while (open)
                    {
                        Thread.Sleep(100);
                        Do(() => open = Application.OpenForms.Cast<Form>().Contains(box));
                    }
                    return text;
                }
            }
            throw new TimeoutException("no message box");
        }

        public void Dispose()
        {
            // Closing the window ends the process (FormMain_FormClosed), so it is only hidden, with
            // its timers and its automatic round stopped.
            Do(() =>
            {
                Form.Hide();
                Get<System.Windows.Forms.Timer>("timerScan").Enabled = false;
                Get<System.Windows.Forms.Timer>("timerRun1s").Enabled = false;
                Get<System.Windows.Forms.Timer>("timerRest").Enabled = false;
            });
            Thread round = Get<Thread>("automaticOperate");
            if (round != null && round.IsAlive)
            {
                round.Abort();
            }
            if (drive != null && !drive.HasExited)
            {
                drive.Kill();
            }
        }
    }
}
