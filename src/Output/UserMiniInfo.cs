namespace MutualClickClient.Output
{
    /// <summary>
    /// The logged-in account as the server sends it back.
    /// </summary>
    public class UserMiniInfo
    {
        private string Id1;

        private string LoginName1;

        public string Id
        {
            get
            {
                return Id1;
            }
            set
            {
                Id1 = value;
            }
        }

        public string LoginName
        {
            get
            {
                return LoginName1;
            }
            set
            {
                LoginName1 = value;
            }
        }
    }
}
