namespace MutualClickClient.Input
{
    /// <summary>
    /// Paging parameters with no bounds checks. pageNo and pageSize default to 0 and may be set
    /// negative.
    /// </summary>
    public class PageRuest
    {
        /// <summary>
        /// 当前页码
        /// </summary>
        private int pageNo1;
        /// <summary>
        /// 每页条数
        /// </summary>
        private int pageSize1;

        public int pageNo
        {
            get
            {
                return pageNo1;
            }
            set
            {
                pageNo1 = value;
            }
        }

        public int pageSize
        {
            get
            {
                return pageSize1;
            }
            set
            {
                pageSize1 = value;
            }
        }

    }
}
