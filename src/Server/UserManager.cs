/*
 * Maps each account operation to an action of the "User" service and posts its argument as JSON
 * through DataHelper, returning the parsed reply. Each call blocks until the reply arrives. A
 * reply whose JSON lacks ok parses with ok false, and one without msg leaves msg null.
 */
using MutualClickClient.Common;
using MutualClickClient.Input;
using MutualClickClient.Model;
using MutualClickClient.Output;

namespace MutualClickClient.Server
{
    public class UserManager
    {
        /// <summary>
        /// 登录
        /// </summary>
        public static InvokeDataResult<UserMiniInfo> login(UserLoginInfo loginInfo)
        {
            return DataHelper.GetSevice<InvokeDataResult<UserMiniInfo>>("User", "login", JsonHelper.SerializeObject(loginInfo), false);
        }

        /// <summary>
        /// 注册
        /// </summary>
        public static InvokeResult register(M_T_User user)
        {
            return DataHelper.GetSevice<InvokeResult>("User", "register", JsonHelper.SerializeObject(user), false);
        }

        /// <summary>
        /// 获取密保问题; on success msg holds the question.
        /// </summary>
        public static InvokeResult getMbQuestion(string userName)
        {
            // The bare name is serialized as a JSON string, so bob is sent with its quotes, as
            // "bob".
            return DataHelper.GetSevice<InvokeResult>("User", "getMbQuestion", JsonHelper.SerializeObject(userName), false);
        }

        /// <summary>
        /// 找回密码
        /// </summary>
        public static InvokeResult resetPassword(ResetPasswordInfo info)
        {
            return DataHelper.GetSevice<InvokeResult>("User", "resetPassword", JsonHelper.SerializeObject(info), false);
        }
    }
}
