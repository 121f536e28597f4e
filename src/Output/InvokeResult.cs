namespace MutualClickClient.Output
{
    /// <summary>
    /// The outcome of a server call: ok, and the server's message.
    /// </summary>
    public class InvokeResult
    {
        private bool _ok;

        private string _msg;

        public bool ok
        {
            get
            {
                return _ok;
            }
            set
            {
                _ok = value;
            }
        }

        public string msg
        {
            get
            {
                return _msg;
            }
            set
            {
                _msg = value;
            }
        }
    }
}
