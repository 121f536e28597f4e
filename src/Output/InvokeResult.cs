namespace MutualClickClient.Output
{
    /// <summary>
    /// The outcome of a server call: ok, and the server's message.
    /// </summary>
    public class InvokeResult
    {
        private bool ok1;

        private string msg1;

        public bool ok
        {
            get
            {
                return ok1;
            }
            set
            {
                ok1 = value;
            }
        }

        public string msg
        {
            get
            {
                return msg1;
            }
            set
            {
                msg1 = value;
            }
        }
    }
}
