using System.IO;
using System.Windows.Forms;
using Xunit;

namespace wangpanjiexi5._0.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartFillsTheAccountsOf用户IDAndAppliesTheProxy()
        {
            // The setup writes 用户ID.xml into the folder before the form starts, so the account
            // list is filled from it.
            using (Host host = new Host(true, folder => File.WriteAllText(Path.Combine(folder, "用户ID.xml"),
                "<账号信息><账号 用户ID=\"1001\"><用户名>alice</用户名><密码>alice123</密码></账号><账号 用户ID=\"1002\"><用户名>bob</用户名><密码>bob123</密码></账号></账号信息>")))
            {
                // Choosing the second account also fills its password and the 用户ID attribute of
                // the same element.
                host.Do(() => host.Get<ComboBox>("username115").SelectedIndex = 1);
                Assert.Equal("bob", host.Text("username115"));
                Assert.Equal("bob123", host.Text("password115"));
                Assert.Equal("1002", host.Text("txtuserId"));
                Assert.NotNull(网页交互.底层.HttpHelper.proxy);
            }
        }
    }
}
