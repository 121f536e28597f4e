/*
 * Holds the account that login returns inside InvokeDataResult's Data. Newtonsoft fills it from
 * the reply's Id and LoginName keys and ignores any other keys.
 */
namespace MutualClickClient.Output
{
    /// <summary>
    /// The logged-in account as the server sends it back.
    /// </summary>
    public class UserMiniInfo
    {
        private string _Id;

        private string _LoginName;

        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        public string LoginName
        {
            get
            {
                return _LoginName;
            }
            set
            {
                _LoginName = value;
            }
        }
    }
}
