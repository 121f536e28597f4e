using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using MutualClickServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MutualClickClient.Tests
{
    /// <summary>
    /// Starts a fresh server stand-in on a free loopback port for each test, and joins the program
    /// to it as Program does from App.config.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        private readonly StubServer server;

        protected UiTest() : this("0")
        {
        }

        protected UiTest(string userLoginType)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            server = new StubServer(url, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
            server.Start();
            NameValueCollection settings = new NameValueCollection();
            settings["ServerUrl"] = url;
            settings["UserLoginType"] = userLoginType;
            settings["OemId"] = "1";
            settings["OemKey"] = "default";
            settings["OemUrl"] = "";
            Program.LoadAppContext(settings);
        }

        public void Dispose()
        {
            server.Stop();
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Clicks a control as a mouse click would, where PerformClick is not there (a link label).
        /// </summary>
        protected static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs act and returns the text of the message box that it shows (null if none), closing
        /// the box.
        /// </summary>
        protected static string AlertOf(Action act)
        {
            string text = null;
            WhenShown(form => form.GetType().Name == "MessageBoxForm", form =>
            {
                text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.Close();
            }, act);
            return text;
        }

        /// <summary>
        /// Runs act, and handle on the first form of type T once act has opened it as a dialog.
        /// </summary>
        protected static void WhenShown<T>(Action<T> handle, Action act) where T : Form
        {
            WhenShown(form => form is T && form.Visible, form => handle((T)form), act);
        }

        /// <summary>
        /// Runs act, and from a WinForms timer handle on the first open form that matches, once.
        /// </summary>
        private static void WhenShown(Func<Form, bool> match, Action<Form> handle, Action act)
        {
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (match(form))
                        {
                            timer.Stop();
                            handle(form);
                            break;
                        }
                    }
                };
                timer.Start();
                act();
            }
        }

        /// <summary>
        /// Opens a login window as Program does, and fills its boxes.
        /// </summary>
        protected static FrmLogin OpenLogin(string user, string password, bool save, bool isOem)
        {
            FrmLogin form = new FrmLogin();
            form.Show();
            Find<TextBox>(form, "txt_user").Text = user;
            Find<TextBox>(form, "txt_password").Text = password;
            Find<CheckBox>(form, "chk_saveUserInfo").Checked = save;
            Find<CheckBox>(form, "cbx_isOem").Checked = isOem;
            return form;
        }

        /// <summary>
        /// Logs in through a new login window; true when it closed with OK.
        /// </summary>
        protected static bool LogsIn(string user, string password)
        {
            FrmLogin form = OpenLogin(user, password, false, false);
            string alert = AlertOf(() => Find<Button>(form, "btn_login").PerformClick());
            bool ok = form.DialogResult == DialogResult.OK && alert == null;
            form.Dispose();
            return ok;
        }
    }
}
