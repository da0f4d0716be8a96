/*
 * Posts a SingleDaiFuRequest as JSON to the ZhongXin DaiFu SingleDaiFu route under the client's
 * base URL and parses the returned string into an ApiResult with no typed payload.
 */
using Zentabex.Infrastructure.Extension;
using Zentabex.Infrastructure.Serializer;
using Zentabex.Infrastructure.WebApi;
using Zentabex.Payment.Request;
using System.Threading.Tasks;

namespace Zentabex.Payment.ClientExtension
{
    public static class DaiFu
    {
        public async static Task<ApiResult> SingleDaiFu(this PaymentCenterClient.PaymentCenterHttpClient client, SingleDaiFuRequest request)
        {
            string res = await client.CreateHttpClient().PostAsJsonGetString(client.BaseUrl + "api/paymentcenter/v1/ZhongXin/DaiFu/SingleDaiFu", request);
            return res.FromJsonTo<ApiResult>();
        }
    }
}
