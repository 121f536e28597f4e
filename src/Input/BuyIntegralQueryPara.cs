namespace MutualClickClient.Input
{
    /// <summary>
    /// A paged purchase query. It inherits pageNo and pageSize and adds user.
    /// </summary>
    public class BuyIntegralQueryPara : PageRuest
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        private string user1;

        public string user
        {
            get
            {
                return user1;
            }
            set
            {
                user1 = value;
            }
        }
    }
}
