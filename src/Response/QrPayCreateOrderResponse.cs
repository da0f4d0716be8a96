/*
 * Holds the code URL and code image URL returned by QrPayCreateOrder.
 */
namespace Zentabex.Payment.Response
{
    public class QrPayCreateOrderResponse
    {
        public string CodeUrl { get; set; }
        public string CodeImgUrl { get; set; }
    }
}
