namespace Zentabex.Payment.Request
{
    /// <summary>
    /// Request for a single payout to one account.
    /// </summary>
    public class SingleDaiFuRequest :PaymentRequestBase
    {
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 收款账户名称
        /// </summary>
        public string AccName { get; set; }

        /// <summary>
        /// 收款账号
        /// </summary>
        public string AccNo { get; set; }

        /// <summary>
        /// 交易金额，单位：分。必须为正整数。
        /// </summary>
        public int Amount { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Purpose { get; set; }
    }
}
