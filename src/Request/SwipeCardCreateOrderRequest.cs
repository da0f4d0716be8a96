/*
 * Adds the AuthCode that swipe-card orders post to the common order fields.
 */
namespace Zentabex.Payment.Request
{
    public class SwipeCardCreateOrderRequest : CreateOrderRequestBase
    {
        public string AuthCode { get; set; }
    }
}
