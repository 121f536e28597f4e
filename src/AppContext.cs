/*
 * Holds values that any window can read, as static properties that store whatever they are given
 * without checks. Program.LoadAppContext sets SERVER_URL, UserLoginType and OemInfo from
 * App.config before the login window opens. FrmRegister sets UserName and Password after a
 * registration succeeds.
 */
using MutualClickClient.Output;

namespace MutualClickClient
{
    /// <summary>
    /// The program's settings and the logged-in account, shared by all windows.
    /// </summary>
    public static class AppContext
    {
        private static OEMInfo _oemInfo;
        private static string _SERVER_URL;
        private static string _INDEX_URL;
        /// <summary>
        /// 0: 普通用户, 1: vip用户
        /// </summary>
        private static int _UserLoginType;
        private static UserMiniInfo _userMiniInfo;
        private static string _userName;
        private static string _password;

        public static OEMInfo OemInfo
        {
            set { _oemInfo = value; }
            get
            {
                return _oemInfo;
            }
        }
        public static string SERVER_URL
        {
            set { _SERVER_URL = value; }
            get
            {
                return _SERVER_URL;
            }
        }
        public static string INDEX_URL
        {
            set { _INDEX_URL = value; }
            get
            {
                return _INDEX_URL;
            }
        }
        public static int UserLoginType
        {
            set { _UserLoginType = value; }
            get
            {
                return _UserLoginType;
            }
        }
        public static UserMiniInfo UserMiniInfo
        {
            set { _userMiniInfo = value; }
            get
            {
                return _userMiniInfo;
            }
        }
        public static string UserName
        {
            set { _userName = value; }
            get
            {
                return _userName;
            }
        }
        /// <summary>
        /// FrmRegister stores the text here exactly as typed in its password box.
        /// </summary>
        public static string Password
        {
            set { _password = value; }
            get
            {
                return _password;
            }
        }
    }
}
