/*
 * Posts a SwipeCardCreateOrderRequest, which is the common order fields plus an AuthCode, as JSON
 * to the SwipeCard CreateOrder route and parses the reply into an untyped ApiResult.
 */
using Zentabex.Infrastructure.Extension;
using Zentabex.Infrastructure.Serializer;
using Zentabex.Infrastructure.WebApi;
using Zentabex.Payment.Request;
using System.Threading.Tasks;

namespace Zentabex.Payment.ClientExtension
{
    public static class SwipeCard
    {
        public async static Task<ApiResult> SwipeCardCreateOrder(this PaymentCenterClient.PaymentCenterHttpClient client, SwipeCardCreateOrderRequest request)
        {
            string res = await client.CreateHttpClient().PostAsJsonGetString(client.BaseUrl + "api/paymentcenter/v1/SwipeCard/CreateOrder", request);
            return res.FromJsonTo<ApiResult>();
        }
    }
}
