using Zentabex.Infrastructure.Serializer;
using Zentabex.Infrastructure.WebApi;
using Zentabex.Payment.Response;
using System.Threading.Tasks;

namespace Zentabex.Payment.ClientExtension
{
    public static class QueryOrderExtension
    {
        /// <summary>
        /// Uses GET with the order number appended unescaped, so characters such as &amp; or # in
        /// it would alter the query.
        /// </summary>
        public async static Task<ApiResult<QueryOrderResponse>> QueryOrder(this PaymentCenterClient.PaymentCenterHttpClient client, string orderNo)
        {
            // GetStringAsync throws on a non-success status code instead of returning an error
            // body.
            string res= await client.CreateHttpClient().GetStringAsync(client.BaseUrl + "api/paymentcenter/v1/Payment/QueryOrder?orderNo=" + orderNo);           
            return res.FromJsonTo<ApiResult<QueryOrderResponse>>();
        }
    }
}
