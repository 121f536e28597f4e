namespace MutualClickClient.Output
{
    /// <summary>
    /// A server call's outcome with the data that it returned.
    /// </summary>
    public class InvokeDataResult<T> : InvokeResult
    {
        private T _Data;

        public T Data
        {
            get
            {
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
    }
}
