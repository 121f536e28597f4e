/*
 * Carries login details to UserManager.login, which serializes them with the property names as
 * keys. Unset fields keep their defaults and are still written, e.g.
 * {"userType":0,"userName":"a","password":"b","oemcode":null,"firstlogin":false,"isoem":false}.
 */
namespace MutualClickClient.Input
{
    /// <summary>
    /// 登录参数
    /// </summary>
    public class UserLoginInfo
    {
        /// <summary>
        /// 登录类型
        /// </summary>
        private int _userType;

        private string _userName;

        private string _password;

        private string _oemcode;

        private bool _firstlogin;

        /// <summary>
        /// 是否代理商
        /// </summary>
        private bool _isoem;

        /// <summary>
        /// Any int is accepted here; nothing limits it to the known login types.
        /// </summary>
        public int userType
        {
            get
            {
                return _userType;
            }
            set
            {
                _userType = value;
            }
        }

        public string userName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }

        public string password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }

        public string oemcode
        {
            get
            {
                return _oemcode;
            }
            set
            {
                _oemcode = value;
            }
        }

        public bool firstlogin
        {
            get
            {
                return _firstlogin;
            }
            set
            {
                _firstlogin = value;
            }
        }

        /// <summary>
        /// This goes into the JSON as true or false, not as a number.
        /// </summary>
        public bool isoem
        {
            get
            {
                return _isoem;
            }
            set
            {
                _isoem = value;
            }
        }
    }
}
