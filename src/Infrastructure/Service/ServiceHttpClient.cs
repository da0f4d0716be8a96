using System.Net.Http;

namespace Zentabex.Infrastructure.Service
{
    public class ServiceHttpClient
    {
        IHttpClientFactory _httpClientFactory;

        /// <summary>
        /// The base address is taken without a trailing slash; paths appended to it start with one.
        /// </summary>
        public ServiceHttpClient(IHttpClientFactory httpClientFactory, string baseUrl)
        {
            this._httpClientFactory = httpClientFactory;
            this.BaseUrl = baseUrl;
        }

        public string BaseUrl { get; }

        public HttpClient CreateInternalClient()
        {
            return _httpClientFactory.CreateClient();
        }
    }
}
