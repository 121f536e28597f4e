namespace MutualClickClient.Output
{
    /// <summary>
    /// A server call's outcome with the data that it returned.
    /// </summary>
    public class InvokeDataResult<T> : InvokeResult
    {
        private T Data1;

        public T Data
        {
            get
            {
                return Data1;
            }
            set
            {
                Data1 = value;
            }
        }
    }
}
