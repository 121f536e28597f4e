/*
 * Requests one page of M_T_OemPay records through DataHelper, sending the paging request as JSON.
 */
using MutualClickClient.Common;
using MutualClickClient.Input;
using MutualClickClient.Model;
using MutualClickClient.Output;

namespace MutualClickClient.Server
{
    public class OemPayManager
    {
        /// <summary>
        /// 获取所有信息列表
        /// </summary>
        public static InvokeDataResult<PageEntity<M_T_OemPay>> getAll(PageRuest para)
        {
            // Only para varies between calls; the service name, method name and flag are fixed.
            return DataHelper.GetSevice<InvokeDataResult<PageEntity<M_T_OemPay>>>("OemPay", "getAll", JsonHelper.SerializeObject(para), false);
        }
    }
}
