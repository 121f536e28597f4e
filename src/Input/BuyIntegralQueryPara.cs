/*
 * Adds a single user string to the pageNo and pageSize it inherits from PageRuest, with no checks
 * on any value.
 */
namespace MutualClickClient.Input
{
    public class BuyIntegralQueryPara : PageRuest
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        private string _user;

        public string user
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
            }
        }
    }
}
