namespace MutualClickClient.Input
{
    /// <summary>
    /// 找回密码参数
    /// </summary>
    public class ResetPasswordInfo
    {
        private string userName1;

        private string mbQuestion1;

        private string mbAnswer1;

        private string newPassword1;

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

        public string mbQuestion
        {
            get
            {
                return mbQuestion1;
            }
            set
            {
                mbQuestion1 = value;
            }
        }

        public string mbAnswer
        {
            get
            {
                return mbAnswer1;
            }
            set
            {
                mbAnswer1 = value;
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
    }
}
