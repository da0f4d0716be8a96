/*
 * Posts a QrPayCreateOrderRequest as JSON to the QrPay CreateOrder route under the client's base
 * URL. Unlike the untyped calls, it parses the reply into an ApiResult that holds a
 * QrPayCreateOrderResponse with the code URL and code image URL.
 */
using Zentabex.Infrastructure.Extension;
using Zentabex.Infrastructure.Serializer;
using Zentabex.Infrastructure.WebApi;
using Zentabex.Payment.Request;
using Zentabex.Payment.Response;
using System.Threading.Tasks;

namespace Zentabex.Payment.ClientExtension
{
    public static class QrPay
    {
        public async static Task<ApiResult<QrPayCreateOrderResponse>> QrPayCreateOrder(this PaymentCenterClient.PaymentCenterHttpClient client, QrPayCreateOrderRequest request)
        {

            string res = await client.CreateHttpClient().PostAsJsonGetString(client.BaseUrl + "api/paymentcenter/v1/QrPay/CreateOrder", request);
            return res.FromJsonTo<ApiResult<QrPayCreateOrderResponse>>();
        }

    }
}
