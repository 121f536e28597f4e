/*
 * Carries the fields of a password reset to UserManager.resetPassword. That method serializes them
 * to JSON under the property names userName, mbQuestion, mbAnswer and newPassword.
 */
namespace MutualClickClient.Input
{
    /// <summary>
    /// 找回密码参数
    /// </summary>
    public class ResetPasswordInfo
    {
        /// <summary>
        /// Newtonsoft writes the public properties, not these fields, so renaming a property
        /// changes the JSON key the server receives.
        /// </summary>
        private string _userName;

        private string _mbQuestion;

        private string _mbAnswer;

        private string _newPassword;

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

        public string mbQuestion
        {
            get
            {
                return _mbQuestion;
            }
            set
            {
                _mbQuestion = value;
            }
        }

        public string mbAnswer
        {
            get
            {
                return _mbAnswer;
            }
            set
            {
                _mbAnswer = value;
            }
        }

        /// <summary>
        /// This is sent as given, and nothing here checks its length.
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
    }
}
