/*
 * Static wrappers for calls to a remote "News" controller. Each method serializes its parameter
 * object with JsonHelper and passes it to HttpHelper.GetData, together with the controller name,
 * an action name and false, and returns whatever GetData yields as the requested result type. No
 * state is kept between calls, and no result is checked here, so callers read success and data
 * from the returned wrapper.
 */
using System.Collections.Generic;
using MutualClickClient.Common;
using MutualClickClient.Input;
using MutualClickClient.Model;
using MutualClickClient.Output;
using System.Data;

namespace MutualClickClient.Server
{
    public class NewsManager
    {
        public static InvokeResult add(M_T_News news)
        {
            return HttpHelper.GetData<InvokeResult>("News", "add", JsonHelper.SerializeObject(news), false);

        }

        public static InvokeResult delete(BatchIdsPara ids)
        {
            return HttpHelper.GetData<InvokeResult>("News", "delete", JsonHelper.SerializeObject(ids), false);

        }

        /// <summary>
        /// Returns a PageEntity page, while getKeys returns a plain list. Action names are sent
        /// exactly as spelled, so "getallkeys" and "getKeys" differ in case.
        /// </summary>
        public static InvokeDataResult<PageEntity<M_T_News>> geAlltKeys(NewsQueryPara para)
        {
            return HttpHelper.GetData<InvokeDataResult<PageEntity<M_T_News>>>("News", "getallkeys", JsonHelper.SerializeObject(para), false);

        }

        public static InvokeDataResult<List<M_T_News>> getKeys(NewsGetPara para)
        {
            return HttpHelper.GetData<InvokeDataResult<List<M_T_News>>>("News", "getKeys", JsonHelper.SerializeObject(para), false);
        }

        /// <summary>
        /// This method and getSoftSm take the same parameter type and expect a single M_T_News, not
        /// a list.
        /// </summary>
        public static InvokeDataResult<M_T_News> getSoftlogin(NewsGetPara getPara)
        {
            return HttpHelper.GetData<InvokeDataResult<M_T_News>>("News", "getSoftlogin", JsonHelper.SerializeObject(getPara), false);
        }

        public static InvokeDataResult<M_T_News> getSoftSm(NewsGetPara getPara)
        {
            return HttpHelper.GetData<InvokeDataResult<M_T_News>>("News", "getSoftSm", JsonHelper.SerializeObject(getPara), false);
        }
    }
}
