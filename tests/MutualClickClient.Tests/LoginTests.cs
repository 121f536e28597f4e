/*
 * Drives the login window the way a user would: UiTest helpers fill its boxes, click the login
 * button and capture any message box. Each test then checks what the login left behind in the
 * static AppContext and AppConfig state, which is shared by every test in the process. Each test
 * class instance gets its own server from the UiTest constructor. VipLoginTests repeats a check
 * with the login type setting set to "1".
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MutualClickClient.Tests
{
    public class LoginTests : UiTest
    {
        [Fact]
        public void RightPairLogsInOpensTheSiteAndClosesWithOk()
        {
            FrmLogin form = OpenLogin("demo", "demo123", false, false);
            // The login writes a line to the console, so Console.Out is swapped for a StringWriter
            // to capture it.
            StringWriter console = new StringWriter();
            TextWriter stdout = Console.Out;
            Console.SetOut(console);
            string alert;
            try
            {
                alert = AlertOf(() => Find<Button>(form, "btn_login").PerformClick());
            }
            finally
            {
                // Restoring in finally keeps later tests' console output visible even if the click
                // throws.
                Console.SetOut(stdout);
            }

            Assert.Null(alert);
            // Expects a line such as "<server>index.aspx Cookie: SessionId=..." with the session
            // value appended.
            Assert.Contains(AppContext.SERVER_URL + "index.aspx Cookie: SessionId=", console.ToString());
            Assert.Equal(AppContext.SERVER_URL + "index.aspx", AppContext.INDEX_URL);
            Assert.Equal("demo", AppContext.UserMiniInfo.LoginName);
            Assert.Equal("1", AppContext.UserMiniInfo.Id);
            // A successful login closes the window with OK and disposes it, which the next assert
            // also checks.
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void EmptyNameOrPasswordIsRefusedBeforeAnyCall()
        {
            // Both halves are checked: first an empty password, then an empty name with a
            // password. Each gives the same message, and the window stays open.
            FrmLogin form = OpenLogin("demo", "", false, false);
            Assert.Equal("用户名/密码不能为空!", AlertOf(() => Find<Button>(form, "btn_login").PerformClick()));
            Find<TextBox>(form, "txt_user").Text = "";
            Find<TextBox>(form, "txt_password").Text = "demo123";
            Assert.Equal("用户名/密码不能为空!", AlertOf(() => Find<Button>(form, "btn_login").PerformClick()));
            Assert.False(form.IsDisposed);
            form.Dispose();
        }

        [Fact]
        public void WrongPasswordShowsTheServersMessageAndStaysOpen()
        {
            // UserMiniInfo is static and may still hold a user from an earlier test, so it is
            // cleared. The later Assert.Null then proves this failed login did not set it.
            AppContext.UserMiniInfo = null;
            FrmLogin form = OpenLogin("demo", "wrong1", false, false);
            Assert.Equal("用户名或密码错误!", AlertOf(() => Find<Button>(form, "btn_login").PerformClick()));
            Assert.Null(AppContext.UserMiniInfo);
            Assert.False(form.IsDisposed);
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            form.Dispose();
        }

        [Fact]
        public void AgentLogsInOnlyWithTheAgentBoxTicked()
        {
            // With the agent box ticked, the agent account logs in, and its start page becomes
            // users.aspx instead of index.aspx.
            FrmLogin form = OpenLogin("agent", "agent123", false, true);
            Assert.Null(AlertOf(() => Find<Button>(form, "btn_login").PerformClick()));
            Assert.Equal("agent", AppContext.UserMiniInfo.LoginName);
            Assert.Equal(AppContext.SERVER_URL + "users.aspx", AppContext.INDEX_URL);

            // The agent pair fails without the box, and a normal pair fails with it. The box
            // therefore decides which kind of account is checked, and the wrong kind gets the
            // wrong-password message.
            form = OpenLogin("agent", "agent123", false, false);
            Assert.Equal("用户名或密码错误!", AlertOf(() => Find<Button>(form, "btn_login").PerformClick()));
            form.Dispose();
            form = OpenLogin("demo", "demo123", false, true);
            Assert.Equal("用户名或密码错误!", AlertOf(() => Find<Button>(form, "btn_login").PerformClick()));
            form.Dispose();
        }

        [Fact]
        public void NextStartFillsInTheSavedLogin()
        {
            // AppConfig caches its instance in a private static field. The field is read by
            // reflection so it can be cleared later.
            FieldInfo instance = typeof(AppConfig).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static);
            FrmLogin form = OpenLogin("agent", "agent123", true, true);
            Find<Button>(form, "btn_login").PerformClick();
            instance.SetValue(null, null); // as a new start of the program

            // After the reset, the boxes and both check boxes must be filled from what the saved
            // agent login stored, not from a cached object.
            form = new FrmLogin();
            form.Show();
            Assert.Equal("agent", Find<TextBox>(form, "txt_user").Text);
            Assert.Equal("agent123", Find<TextBox>(form, "txt_password").Text);
            Assert.True(Find<CheckBox>(form, "chk_saveUserInfo").Checked);
            Assert.True(Find<CheckBox>(form, "cbx_isOem").Checked);
            form.Dispose();

            Assert.True(LogsIn("demo", "demo123")); // 保存密码 not ticked: the name alone comes back
            instance.SetValue(null, null);
            // This login had save unticked, so after another reset the stored password reads back
            // as empty.
            Assert.Equal("", AppConfig.Instance.password);
            form = new FrmLogin();
            form.Show();
            Assert.Equal("demo", Find<TextBox>(form, "txt_user").Text);
            Assert.Equal("", Find<TextBox>(form, "txt_password").Text);
            Assert.False(Find<CheckBox>(form, "cbx_isOem").Checked);
            form.Dispose();
        }
    }

    public class VipLoginTests : UiTest
    {
        /// <summary>
        /// Passes "1" as the UserLoginType setting, which switches the login window to the layout
        /// tested below.
        /// </summary>
        public VipLoginTests() : base("1")
        {
        }

        [Fact]
        public void VipLayoutHidesResetAndAgentAndItsExitButtonCloses()
        {
            FrmLogin form = OpenLogin("demo", "demo123", false, false);
            Assert.False(Find<Button>(form, "btn_resetPassword").Visible);
            Assert.False(Find<CheckBox>(form, "cbx_isOem").Visible);
            // In this layout the register button carries the exit text, and clicking it disposes
            // the window instead of opening registration.
            Button exit = Find<Button>(form, "btn_register");
            Assert.Equal("退出", exit.Text);
            exit.PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
