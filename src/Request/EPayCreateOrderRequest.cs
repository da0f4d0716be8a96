/*
 * Adds nothing to CreateOrderRequestBase, so EPay orders post only the common fields.
 */
namespace Zentabex.Payment.Request
{
    public class EPayCreateOrderRequest : CreateOrderRequestBase
    {

    }
}
