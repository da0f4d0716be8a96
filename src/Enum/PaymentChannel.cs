namespace Zentabex.Payment.Enum
{
    /// <summary>
    /// 支付通道
    /// </summary>
    public enum PaymentChannel
    {
        /// <summary>
        /// 全付通
        /// </summary>
        QuanFuTong = 0,
        /// <summary>
        /// 威付通
        /// </summary>
        WeiFuTong = 10
    }
}
