namespace Zentabex.Payment.Enum
{
    public enum PaymentMethod
    {
        /// <summary>
        /// Zero is the explicit default meaning no method is set.
        /// </summary>
        None=0,
        /// <summary>
        /// 微信刷卡支付
        /// </summary>
        WechatSwipeCardPay = 1,
        /// <summary>
        /// 二维码 微信支付
        /// </summary>
        WechatQrPay = 2,
        /// <summary>
        /// 支付宝刷卡支付
        /// </summary>
        AliSwipeCardPay = 3,
        /// <summary>
        /// 支付宝二维码支付
        /// </summary>
        AliQrPay = 4,

        /// <summary>
        /// 微信JS/App支付
        /// </summary>
        WechatJsAppPay=5
    }
}
