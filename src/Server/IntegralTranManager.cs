/*
 * add and getAll each serialize their one argument to JSON with JsonHelper. They pass it, with the
 * service name "IntegralTran" and their own method name, to RemoteCall.Rpc and return its typed
 * result unchanged. Neither does any local check first.
 */
using MutualClickClient.Common;
using MutualClickClient.Input;
using MutualClickClient.Model;
using MutualClickClient.Output;

namespace MutualClickClient.Server
{
    public class IntegralTranManager
    {
        public static InvokeResult add(M_T_IntegralTran integralTran)
        {
            return RemoteCall.Rpc<InvokeResult>("IntegralTran", "add", JsonHelper.SerializeObject(integralTran), false);
        }

        public static InvokeDataResult<PageEntity<M_T_IntegralTran>> getAll(IntegralTranQueryPara para)
        {
            return RemoteCall.Rpc<InvokeDataResult<PageEntity<M_T_IntegralTran>>>("IntegralTran", "getAll", JsonHelper.SerializeObject(para), false);
        }
    }
}
