using Newtonsoft.Json;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Zentabex.Infrastructure.Extension
{
    public static class HttpClientExtension
    {
        /// <summary>
        /// Posts the body as JSON and returns the response body as a string, whatever its status.
        /// </summary>
        public async static Task<string> PostAsJsonGetString(this HttpClient client, string url, object body)
        {
            var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            using (var response = await client.PostAsync(url, content))
            {
                return await response.Content.ReadAsStringAsync();
            }
        }
    }
}
