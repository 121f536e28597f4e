/*
 * Exercises the registration and password-reset windows. Boxes are found by control name, and
 * messages are read through AlertOf. Lasting effects are confirmed with fresh logins through
 * LogsIn against the server of each test.
 */
using System.Windows.Forms;
using Xunit;

namespace MutualClickClient.Tests
{
    public class RegisterTests : UiTest
    {
        /// <summary>
        /// Sets all five boxes on every call, so each case fully replaces the values of the one
        /// before.
        /// </summary>
        private static void Fill(FrmRegister form, string name, string password, string password2, string question, string answer)
        {
            Find<TextBox>(form, "txt_loginName").Text = name;
            Find<TextBox>(form, "txt_password").Text = password;
            Find<TextBox>(form, "txt_password2").Text = password2;
            Find<TextBox>(form, "txt_mbQuestion").Text = question;
            Find<TextBox>(form, "txt_mbAnswer").Text = answer;
        }

        [Fact]
        public void RegisteredNameFillsTheLoginBoxesAndLogsIn()
        {
            FrmLogin login = OpenLogin("", "", false, false);
            // Clicking register opens FrmRegister as a dialog and blocks inside it. The
            // timer-driven handler therefore fills and confirms the dialog, and only then does
            // PerformClick return.
            WhenShown<FrmRegister>(register =>
            {
                Fill(register, "newbie", "secret9", "secret9", "我的小学?", "一小");
                Find<Button>(register, "btn_ok").PerformClick();
            }, () => Find<Button>(login, "btn_register").PerformClick());

            // The registered name and password are copied back into the login boxes, ready to log
            // in.
            Assert.Equal("newbie", Find<TextBox>(login, "txt_user").Text);
            Assert.Equal("secret9", Find<TextBox>(login, "txt_password").Text);
            Assert.Null(AlertOf(() => Find<Button>(login, "btn_login").PerformClick()));
            Assert.Equal("newbie", AppContext.UserMiniInfo.LoginName);
        }

        [Fact]
        public void RegisterRefusesInOrderAndStaysOpen()
        {
            FrmRegister form = new FrmRegister();
            form.Show();
            Button ok = Find<Button>(form, "btn_ok");
            // Each case fixes only the previous failure, so the messages show the order of the
            // checks: missing field, mismatch, length (abc12 has 5 characters, under 6), then an
            // existing name.
            Fill(form, "newbie", "secret9", "secret9", "我的小学?", "");
            Assert.Equal("填写所有信息.", AlertOf(ok.PerformClick));
            Fill(form, "newbie", "abc12", "abc13", "我的小学?", "一小");
            Assert.Equal("两次输入的密码不一致.", AlertOf(ok.PerformClick));
            Fill(form, "newbie", "abc12", "abc12", "我的小学?", "一小");
            Assert.Equal("新密码长度不能少于6位.", AlertOf(ok.PerformClick));
            Fill(form, "demo", "secret9", "secret9", "我的小学?", "一小");
            Assert.Equal("用户名已存在!", AlertOf(ok.PerformClick));
            Assert.False(form.IsDisposed);
            // The refused attempt on the taken name "demo" left that account's password unchanged.
            Assert.True(LogsIn("demo", "demo123"));

            // Cancel sets DialogResult.Cancel, and the test disposes the window itself afterwards.
            Find<Button>(form, "btn_cancel").PerformClick();
            Assert.Equal(DialogResult.Cancel, form.DialogResult);
            form.Dispose();
        }
    }

    public class ResetPasswordTests : UiTest
    {
        /// <summary>
        /// Only the name is set, so the question box stays empty until the name is validated or the
        /// link is clicked.
        /// </summary>
        private static FrmResetPassword Open(string name)
        {
            FrmResetPassword form = new FrmResetPassword();
            form.Show();
            Find<TextBox>(form, "txt_userName").Text = name;
            return form;
        }

        /// <summary>
        /// Fills the answer and both password boxes, clicks OK, and returns the message shown.
        /// </summary>
        private static string Reset(FrmResetPassword form, string answer, string password, string password2)
        {
            Find<TextBox>(form, "txt_mbAnswer").Text = answer;
            Find<TextBox>(form, "txt_newPassword").Text = password;
            Find<TextBox>(form, "txt_newPassword2").Text = password2;
            return AlertOf(Find<Button>(form, "btn_ok").PerformClick);
        }

        [Fact]
        public void LeavingTheNameShowsTheQuestionAndTheRightAnswerSetsThePassword()
        {
            FrmResetPassword form = Open("demo");
            // ValidateChildren runs the name box's validation as leaving it would, which fills the
            // question without any message box.
            Assert.Null(AlertOf(() => form.ValidateChildren()));
            Assert.Equal("我的出生地?", Find<TextBox>(form, "txt_mbQuestion").Text);

            // After success the window closes, the new password logs in, and the old one no longer
            // does.
            Assert.Equal("新密码设置成功.", Reset(form, "杭州", "newpass1", "newpass1"));
            Assert.True(form.IsDisposed);
            Assert.True(LogsIn("demo", "newpass1"));
            Assert.False(LogsIn("demo", "demo123"));
        }

        [Fact]
        public void ResetRefusesUnknownNamesWrongAnswersAndShortPasswords()
        {
            FrmResetPassword form = Open("nobody");
            // A link label has no PerformClick, so Click raises OnClick. An unknown name shows a
            // message box.
            Assert.Equal("用户名不存在!", AlertOf(() => Click(Find<Control>(form, "lnk_getMbQuestion"))));
            // The question was never filled for the unknown name, so the reset is refused as
            // incomplete even though every other box is set.
            Assert.Equal("填写所有信息.", Reset(form, "杭州", "newpass1", "newpass1"));

            Find<TextBox>(form, "txt_userName").Text = "demo";
            Click(Find<Control>(form, "lnk_getMbQuestion"));
            Assert.Equal("我的出生地?", Find<TextBox>(form, "txt_mbQuestion").Text);
            Assert.Equal("两次输入的密码不一致.", Reset(form, "杭州", "newpass1", "newpass2"));
            Assert.Equal("新密码长度不能少于6位.", Reset(form, "杭州", "abc12", "abc12"));
            // With a matching password of valid length, only the wrong answer remains, and it is
            // refused.
            Assert.Equal("密保答案错误!", Reset(form, "北京", "newpass1", "newpass1"));
            Assert.False(form.IsDisposed);
            // None of the refused resets changed the stored password.
            Assert.True(LogsIn("demo", "demo123"));
            form.Dispose();
        }
    }
}
