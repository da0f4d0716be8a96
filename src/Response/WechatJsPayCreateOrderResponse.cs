namespace Zentabex.Payment.Response
{
    /// <summary>
    /// 微信JSApi统一下单接口响应结果
    /// </summary>
    public class WechatJsPayCreateOrderResponse
    {
        /// <summary>
        /// 统一下单接口响应结果。用于APP调起支付
        /// </summary>
        public string PayInfo { get; set; }
  
    }
}
