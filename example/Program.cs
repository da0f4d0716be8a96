// Runs the one call of the library named on the command line and prints what comes back as JSON:
//   dotnet run --project example -- ADDRESS CALL REQUEST
// where REQUEST is the call's request as JSON, or the order number for QueryOrder.
using System;
using System.Net.Http;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using PaymentCenterClient;
using Zentabex.Infrastructure.Serializer;
using Zentabex.Infrastructure.Service;
using Zentabex.Payment.ClientExtension;
using Zentabex.Payment.Request;

var services = new ServiceCollection();
services.AddPaymentCenterClient(args[0]);
var provider = services.BuildServiceProvider();
var client = provider.GetRequiredService<PaymentCenterHttpClient>();
string request = args[2];

object result = args[1] switch
{
    "QrPayCreateOrder" => await client.QrPayCreateOrder(request.FromJsonTo<QrPayCreateOrderRequest>()),
    "SwipeCardCreateOrder" => await client.SwipeCardCreateOrder(request.FromJsonTo<SwipeCardCreateOrderRequest>()),
    "CreatePosOrder" => await client.CreatePosOrder(request.FromJsonTo<EPayCreateOrderRequest>()),
    "CreateOffLinePaySuccessedRecord" => await client.CreateOffLinePaySuccessedRecord(request.FromJsonTo<CreateOffLinePaySuccessedRecordRequest>()),
    "SingleDaiFu" => await client.SingleDaiFu(request.FromJsonTo<SingleDaiFuRequest>()),
    "WechatJsPayCreateOrder" => await new ServiceHttpClient(provider.GetRequiredService<IHttpClientFactory>(), args[0].TrimEnd('/'))
        .WechatJsPayCreateOrder(request.FromJsonTo<WechatJsPayCreateOrderRequest>()),
    "QueryOrder" => await client.QueryOrder(request),
    _ => throw new ArgumentException("No such call: " + args[1])
};
Console.WriteLine(JsonConvert.SerializeObject(result, Formatting.Indented));
