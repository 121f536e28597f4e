using System.Collections.Generic;

namespace MutualClickClient.Output
{
    /// <summary>
    /// One page of rows and the total count of rows on all pages.
    /// </summary>
    public class PageEntity<T>
    {
        private List<T> rows1;

        private int total1;

        public List<T> rows
        {
            get
            {
                return rows1;
            }
            set
            {
                rows1 = value;
            }
        }

        public int total
        {
            get
            {
                return total1;
            }
            set
            {
                total1 = value;
            }
        }
    }
}
