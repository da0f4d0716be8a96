// Stand-in for the real payment center service, which can't be had here. It is not that service:
// it keeps the orders it is sent in memory, keyed by OrderId, and answers each call of the library
// from them, always with status 200.
using System.Collections.Concurrent;
using Microsoft.AspNetCore.Builder;
using Zentabex.Infrastructure.WebApi;
using Zentabex.Payment.Enum;
using Zentabex.Payment.Request;
using Zentabex.Payment.Response;

// Each create route stores the order through Keep with a fixed status, and rejects an empty
// OrderId with C_PARAM_ERROR. QueryOrder answers C_NOT_EXISTS_ERROR for an unknown number, and a
// repeated OrderId overwrites the earlier order.
var app = WebApplication.CreateBuilder(args).Build();
var orders = new ConcurrentDictionary<string, QueryOrderResponse>();
const string root = "api/paymentcenter/v1/";

ApiResult<T> Keep<T>(string orderId, PaymentStatus status, PaymentType type, T data)
{
    if (string.IsNullOrEmpty(orderId))
    {
        return new ApiResult<T> { Code = ResultCode.C_PARAM_ERROR, Message = "OrderId is empty" };
    }
    orders[orderId] = new QueryOrderResponse { PaymentStatus = status, PayType = type, PaymentMessage = status.ToString() };
    return new ApiResult<T> { Code = ResultCode.C_SUCCESS, Message = "OK", Data = data };
}

app.MapPost(root + "QrPay/CreateOrder", (QrPayCreateOrderRequest r) => Keep(r.OrderId, PaymentStatus.NotPay, r.PaymentType,
    new QrPayCreateOrderResponse { CodeUrl = $"pay://{r.TargetPlatform}/{r.OrderId}", CodeImgUrl = $"qr/{r.TargetPlatform}/{r.OrderId}.png" }));
app.MapPost(root + "SwipeCard/CreateOrder", (SwipeCardCreateOrderRequest r) => Keep<object>(r.OrderId, PaymentStatus.OkPay, r.PaymentType, null));
app.MapPost(root + "EPay/PushOrder", (EPayCreateOrderRequest r) => Keep<object>(r.OrderId, PaymentStatus.NotPay, r.PaymentType, null));
app.MapPost(root + "WechatJsPay/CreateOrder", (WechatJsPayCreateOrderRequest r) => Keep(r.OrderId, PaymentStatus.NotPay, r.PaymentType,
    new WechatJsPayCreateOrderResponse { PayInfo = $"{r.AppId}:{r.OrderId}" }));
app.MapPost(root + "Payment/CreateOffLinePaySuccessedRecord", (CreateOffLinePaySuccessedRecordRequest r) => Keep<object>(r.OrderId, PaymentStatus.OkPay, r.PaymentType, null));
app.MapPost(root + "ZhongXin/DaiFu/SingleDaiFu", (SingleDaiFuRequest r) => Keep<object>(r.OrderId, PaymentStatus.OkPay, PaymentType.Other, null));
app.MapGet(root + "Payment/QueryOrder", (string orderNo) => orders.TryGetValue(orderNo, out var order)
    ? new ApiResult<QueryOrderResponse> { Code = ResultCode.C_SUCCESS, Message = "OK", Data = order }
    : new ApiResult<QueryOrderResponse> { Code = ResultCode.C_NOT_EXISTS_ERROR, Message = "No order " + orderNo });

app.Run();
