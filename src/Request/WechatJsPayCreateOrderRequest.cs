/*
 * Adds the pay environment, user OpenId, AppId and user id to the common order fields. The
 * PayEnvironment enum is declared beside it.
 */
namespace Zentabex.Payment.Request
{
    /// <summary>
    /// 微信JSApi统一下单接口请求
    /// </summary>
    public class WechatJsPayCreateOrderRequest: CreateOrderRequestBase
    {
        public PayEnvironment PayEnvironment { get; set; }
        /// <summary>
        /// 如果是通过微信授权获得的OpenId通过此值传递，那么将会验证订单的预支付OpenId是否通过这个值获取的一致。
        /// </summary>
        public string UserOpenId { get; set; }
        public string AppId { get; set; }
        public int UserId { get; set; }
    }
    /// <summary>
    /// Values start at 1, so an unset PayEnvironment is 0 and names neither WeApp nor H5.
    /// </summary>
    public enum PayEnvironment
    {
        WeApp=1,
        H5=2
    }
}
