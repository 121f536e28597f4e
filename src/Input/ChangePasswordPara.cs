/*
 * Bundles three strings, id, newPassword and oldPassword, behind plain get/set properties; nothing
 * here validates, compares or transforms them, so null or empty values pass straight through.
 */
namespace MutualClickClient.Input
{
    public class ChangePasswordPara
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        private string _id;
        /// <summary>
        /// 新密码
        /// </summary>
        private string _newPassword;
        /// <summary>
        /// 原始密码
        /// </summary>
        private string _oldPassword;

        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Held exactly as assigned; no rule here requires it to differ from oldPassword or to meet
        /// any length.
        /// </summary>
        public string newPassword
        {
            get
            {
                return _newPassword;
            }
            set
            {
                _newPassword = value;
            }
        }

        public string oldPassword
        {
            get
            {
                return _oldPassword;
            }
            set
            {
                _oldPassword = value;
            }
        }

    }
}
