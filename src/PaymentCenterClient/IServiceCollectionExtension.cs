/*
 * Registers the payment center client with dependency injection. It stores the base URL in a
 * shared static field, adds the HTTP client factory, and registers PaymentCenterHttpClient as a
 * singleton.
 */
using Zentabex.Infrastructure.Extension;
using Microsoft.Extensions.DependencyInjection;

namespace PaymentCenterClient
{
    public static class IServiceCollectionExtension
    {
        /// <summary>
        /// 增加支付中心客户端
        /// </summary>
        /// <param name="service"></param>
        /// <param name="baseUrl">支付中心地址，默认值http://paymentcenter/</param>
        public static void AddPaymentCenterClient(this IServiceCollection service,string baseUrl="")
        {
            // When Has reports no value, the default address is used. Routes are appended with no
            // leading slash, so a custom URL needs a trailing slash.
            if (!baseUrl.Has())
            {
                baseUrl = "http://paymentcenter/";
            }
            // The field is static, so every PaymentCenterHttpClient sees this value, and a later
            // call replaces it for all of them.
            PaymentCenterHttpClient._BaseUrl = baseUrl;
            service.AddHttpClient();
            service.AddSingleton<PaymentCenterHttpClient>();
        }
    }
}
