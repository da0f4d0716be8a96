/*
 * Gives the payment-center extension calls their base URL, taken from a static field set at
 * registration, and HttpClients from the injected factory.
 */
using System.Net.Http;

namespace PaymentCenterClient
{
    public class PaymentCenterHttpClient
    {
        IHttpClientFactory _httpClientFactory;
        public PaymentCenterHttpClient()
        {

        }

        public PaymentCenterHttpClient(IHttpClientFactory httpClientFactory)
        {
            this._httpClientFactory = httpClientFactory;
        }

        internal static string _BaseUrl = "";
        public string BaseUrl { get { return _BaseUrl; } }

        public HttpClient CreateHttpClient()
        {
            // Each call asks the factory for the client named PaymentCenterClient. Registration
            // configures nothing under that name, so the factory's default settings apply.
            return _httpClientFactory.CreateClient("PaymentCenterClient");
        }

    }
}
