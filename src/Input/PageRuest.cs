/*
 * Holds a page number and a page size as plain ints that default to 0 and accept any value,
 * negatives included; BuyIntegralQueryPara inherits both.
 */
namespace MutualClickClient.Input
{
    public class PageRuest
    {
        /// <summary>
        /// 当前页码
        /// </summary>
        private int _pageNo;
        /// <summary>
        /// 每页条数
        /// </summary>
        private int _pageSize;

        public int pageNo
        {
            get
            {
                return _pageNo;
            }
            set
            {
                _pageNo = value;
            }
        }

        /// <summary>
        /// Left unset, this stays 0 and is passed on unchanged.
        /// </summary>
        public int pageSize
        {
            get
            {
                return _pageSize;
            }
            set
            {
                _pageSize = value;
            }
        }

    }
}
