using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace MutualClickClient
{
    static class Program
    {
        /// <summary>
        /// Opens the login window; the program ends when it closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            LoadAppContext(ConfigurationManager.AppSettings);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmLogin());
        }

        /// <summary>
        /// Fills AppContext from the appSettings of App.config.
        /// </summary>
        internal static void LoadAppContext(NameValueCollection settings)
        {
            AppContext.SERVER_URL = settings["ServerUrl"];
            AppContext.UserLoginType = int.Parse(settings["UserLoginType"]);
            OEMInfo oemInfo = new OEMInfo();
            oemInfo.id = settings["OemId"];
            oemInfo.key = settings["OemKey"];
            oemInfo.url = settings["OemUrl"];
            AppContext.OemInfo = oemInfo;
        }
    }
}
