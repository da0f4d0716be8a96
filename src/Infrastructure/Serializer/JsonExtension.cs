/*
 * Deserializes a JSON string into the requested type through Newtonsoft's JsonConvert.
 */
using Newtonsoft.Json;

namespace Zentabex.Infrastructure.Serializer
{
    public static class JsonExtension
    {
        public static T FromJsonTo<T>(this string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
