/*
 * Posts an EPayCreateOrderRequest as JSON to the payment center's EPay PushOrder route, appended
 * to the client's base URL, and parses the reply string into an untyped ApiResult.
 */
using Zentabex.Infrastructure.Extension;
using Zentabex.Infrastructure.Serializer;
using Zentabex.Infrastructure.WebApi;
using Zentabex.Payment.Request;
using System.Threading.Tasks;

namespace Zentabex.Payment.ClientExtension
{
    public static class EPay
    {
        public async static Task<ApiResult> CreatePosOrder(this PaymentCenterClient.PaymentCenterHttpClient client, EPayCreateOrderRequest request)
        {
            string res = await client.CreateHttpClient().PostAsJsonGetString(client.BaseUrl + "api/paymentcenter/v1/EPay/PushOrder", request);
            return res.FromJsonTo<ApiResult>();
        }
    }
}
