/*
 * Adds a TargetPlatform, Wechat or Alipay, to the common order fields.
 */
namespace Zentabex.Payment.Request
{
    public class QrPayCreateOrderRequest : CreateOrderRequestBase
    {
        public TargetPlatform TargetPlatform { get; set; }
    }
}
