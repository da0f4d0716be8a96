/*
 * Base of the payment requests, carrying tenant and store. StoreId defaults to zero.
 */
namespace Zentabex.Payment.Request
{
    public class PaymentRequestBase
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        public int TenantId { get; set; }
        public int StoreId { get; set; } = 0;
    }
}
