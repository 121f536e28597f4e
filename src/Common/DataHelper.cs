using System.Text;
using Obritix.Utility.Http;

namespace MutualClickClient.Common
{
    public class DataHelper
    {
        /// <summary>
        /// Posts the JSON to the server's service.aspx, naming the service and the action, and
        /// turns the JSON reply into T.
        /// </summary>
        public static T GetSevice<T>(string service, string action, string json, bool flag)
        {
            PostParam param = new PostParam();
            param.Add("service", service);
            param.Add("action", action);
            param.Add("data", json);
            string reply = new HttpHelper().Post(AppContext.SERVER_URL + "service.aspx", param.GenPostDataString(Encoding.UTF8));
            return JsonHelper.DeserializeObject<T>(reply);
        }
    }
}
