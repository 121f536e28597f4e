namespace MutualClickClient.Input
{
    /// <summary>
    /// Request parameters for a password change. The id and both passwords pass through unchecked,
    /// so null values or identical old and new passwords are not rejected here.
    /// </summary>
    public class ChangePasswordPara
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        private string id1;
        /// <summary>
        /// 新密码
        /// </summary>
        private string newPassword1;
        /// <summary>
        /// 原始密码
        /// </summary>
        private string oldPassword1;

        public string id
        {
            get
            {
                return id1;
            }
            set
            {
                id1 = value;
            }
        }

        public string newPassword
        {
            get
            {
                return newPassword1;
            }
            set
            {
                newPassword1 = value;
            }
        }

        public string oldPassword
        {
            get
            {
                return oldPassword1;
            }
            set
            {
                oldPassword1 = value;
            }
        }

    }
}
