using System.Collections.Generic;

namespace MutualClickClient.Output
{
    /// <summary>
    /// One page of rows and the total count of rows on all pages.
    /// </summary>
    public class PageEntity<T>
    {
        private List<T> _rows;

        private int _total;

        public List<T> rows
        {
            get
            {
                return _rows;
            }
            set
            {
                _rows = value;
            }
        }

        public int total
        {
            get
            {
                return _total;
            }
            set
            {
                _total = value;
            }
        }
    }
}
