/*
 * Unlike the other payment-center calls, this one extends ServiceHttpClient rather than
 * PaymentCenterHttpClient and gets its HTTP client from CreateInternalClient. It parses the reply
 * into an ApiResult holding a WechatJsPayCreateOrderResponse.
 */
using Zentabex.Infrastructure.Extension;
using Zentabex.Infrastructure.Serializer;
using Zentabex.Infrastructure.Service;
using Zentabex.Infrastructure.WebApi;
using Zentabex.Payment.Request;
using Zentabex.Payment.Response;
using System.Threading.Tasks;

namespace Zentabex.Payment.ClientExtension
{
    public static class WechatJsPay
    {
        public async static Task<ApiResult<WechatJsPayCreateOrderResponse>> WechatJsPayCreateOrder(this ServiceHttpClient client,WechatJsPayCreateOrderRequest request)
        {
            // The route begins with a slash, unlike the PaymentCenterHttpClient routes, so a
            // BaseUrl ending in a slash gives a double slash here.
            string res = await client.CreateInternalClient().PostAsJsonGetString(client.BaseUrl + "/api/paymentcenter/v1/WechatJsPay/CreateOrder", request);
            return  res.FromJsonTo<ApiResult<WechatJsPayCreateOrderResponse>>();
        }
    }
}
