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
        private int userType1;

        private string userName1;

        private string password1;

        private string oemcode1;

        private bool firstlogin1;

        /// <summary>
        /// 是否代理商
        /// </summary>
        private bool isoem1;

        public int userType
        {
            get
            {
                return userType1;
            }
            set
            {
                userType1 = value;
            }
        }

        public string userName
        {
            get
            {
                return userName1;
            }
            set
            {
                userName1 = value;
            }
        }

        public string password
        {
            get
            {
                return password1;
            }
            set
            {
                password1 = value;
            }
        }

        public string oemcode
        {
            get
            {
                return oemcode1;
            }
            set
            {
                oemcode1 = value;
            }
        }

        public bool firstlogin
        {
            get
            {
                return firstlogin1;
            }
            set
            {
                firstlogin1 = value;
            }
        }

        public bool isoem
        {
            get
            {
                return isoem1;
            }
            set
            {
                isoem1 = value;
            }
        }
    }
}
