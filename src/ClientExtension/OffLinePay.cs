/*
 * Posts a CreateOffLinePaySuccessedRecordRequest as JSON to the Payment
 * CreateOffLinePaySuccessedRecord route under the client's base URL, then parses the returned
 * string into an ApiResult that carries no typed data.
 */
using Zentabex.Infrastructure.Extension;
using Zentabex.Infrastructure.Serializer;
using Zentabex.Infrastructure.WebApi;
using Zentabex.Payment.Request;
using System.Threading.Tasks;

namespace Zentabex.Payment.ClientExtension
{
    public static class OffLinePay
    {
        public async static Task<ApiResult> CreateOffLinePaySuccessedRecord(this PaymentCenterClient.PaymentCenterHttpClient client, CreateOffLinePaySuccessedRecordRequest request)
        {
            string res = await client.CreateHttpClient().PostAsJsonGetString(client.BaseUrl + "api/paymentcenter/v1/Payment/CreateOffLinePaySuccessedRecord", request);
            return res.FromJsonTo<ApiResult>();
        }
    }
}
