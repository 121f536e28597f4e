/*
 * Thin wrappers over Newtonsoft.Json's JsonConvert with default settings, used for request bodies,
 * server replies and user.json.
 */
using Newtonsoft.Json;

namespace MutualClickClient.Common
{
    public class JsonHelper
    {
        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static T DeserializeObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
