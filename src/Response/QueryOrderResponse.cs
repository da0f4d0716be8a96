/*
 * Holds what QueryOrder returns: the payment status, the payment type under the name PayType, and
 * a message.
 */
using Zentabex.Payment.Enum;

namespace Zentabex.Payment.Response
{
    /// <summary>
    /// 订单查询结果
    /// </summary>
    public class QueryOrderResponse
    {        
        public PaymentStatus PaymentStatus { get; set; }
        public PaymentType PayType { get; set; }
        public string PaymentMessage { get; set; }
    }   
}
