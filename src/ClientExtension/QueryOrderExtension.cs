using Zentabex.Infrastructure.Serializer;
using Zentabex.Infrastructure.WebApi;
using Zentabex.Payment.Response;
using System;
using System.Threading.Tasks;

namespace Zentabex.Payment.ClientExtension
{
    public static class QueryOrderExtension
    {
        /// <summary>
        /// Uses GET with the order number escaped, so characters such as &amp; or # in it stay part
        /// of the number.
        /// </summary>
        public async static Task<ApiResult<QueryOrderResponse>> QueryOrder(this PaymentCenterClient.PaymentCenterHttpClient client, string orderNo)
        {
            // GetStringAsync throws on a non-success status code instead of returning an error
            // body.
            string res= await client.CreateHttpClient().GetStringAsync(client.BaseUrl + "api/paymentcenter/v1/Payment/QueryOrder?orderNo=" + Uri.EscapeDataString(orderNo));           
            return res.FromJsonTo<ApiResult<QueryOrderResponse>>();
        }
    }
}
