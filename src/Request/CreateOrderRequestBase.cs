/*
 * Holds the order fields shared by the EPay, QR, swipe-card and WeChat JS order requests, on top
 * of the tenant and store from PaymentRequestBase.
 */
using Zentabex.Payment.Enum;

namespace Zentabex.Payment.Request
{
    public class CreateOrderRequestBase : PaymentRequestBase
    {
        /// <summary>
        /// Defaults to OnlinePayWechart, so a request that never sets it is sent as that type.
        /// </summary>
        public PaymentType PaymentType { get; set; } = PaymentType.OnlinePayWechart;

        /// <summary>
        /// 附加信息
        /// </summary>
        public string Attach { get; set; }
        public int TotalFee { get; set; }

        /// <summary>
        /// 回调地址
        /// </summary>
        public string CallbackUrl { get; set; }
        /// <summary>
        /// 支付主题
        /// </summary>
        public string Body { get; set; }

        /// <summary>
        /// 订单号，采用的是第三方系统的订单号
        /// </summary>
        public string OrderId { get; set; }
    }
}
