namespace Zentabex.Payment.Enum
{
    /// <summary>
    /// Values are spaced by ten, and zero is not a member, so an unset status matches no named
    /// value.
    /// </summary>
    public enum PaymentStatus
    {
        /// <summary>
        /// 未支付
        /// </summary>
        NotPay = 10,
        /// <summary>
        /// 支付成功
        /// </summary>
        OkPay = 20,
        /// <summary>
        /// 订单已过期
        /// </summary>
        Expire = 30,
        /// <summary>
        /// 支付失败
        /// </summary>
        Fail = 40,
        /// <summary>
        /// 回调失败
        /// </summary>
        CallbackFail=50,

        /// <summary>
        /// 支付中
        /// </summary>
        Paying=60
    }
}
