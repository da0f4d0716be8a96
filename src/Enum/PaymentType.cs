using System.ComponentModel;

namespace Zentabex.Payment.Enum
{
    /// <summary>
    /// Offline types run 10 to 60, online 70 to 100, then the offset kinds; Other sits apart at
    /// 250.
    /// </summary>
    public enum PaymentType
    {
        /// <summary>
        /// 线下支付_现金
        /// </summary>      
        [Description("线下支付-现金")]
        OfflinePayCash = 10,
        /// <summary>
        /// 线下支付_支票
        /// </summary>
        [Description("线下支付-支票")]
        OfflinePayCheck = 20,
        /// <summary>
        /// 线下支付_银行转账
        /// </summary>
        [Description("线下支付-银行转账")]
        OfflinePayBank = 30,
        /// <summary>
        /// 线下支付_POS机刷卡
        /// </summary>
        [Description("线下支付-pos机刷卡")]
        OfflinePayPOS = 40,
        /// <summary>
        /// 线下支付_支付宝直接转账
        /// </summary>
        [Description("线下支付-支付宝直接转账")]
        OfflinePayAlipay = 50,
        /// <summary>
        /// 线下支付_微信直接转账
        /// </summary>
        [Description("线下支付-微信直接转账")]
        OfflinePayWechat = 60,
        /// <summary>
        /// 线上支付_WX扫码
        /// </summary>
       [Description("线上支付-微信支付")]
        OnlinePayWechart = 70,
        /// <summary>
        /// 线上支付_POS机储蓄卡刷卡
        /// </summary>
        [Description("线上支付-POS机储蓄卡刷卡")]
        OnlinePosDeposit = 80,
        /// <summary>
        /// 线上支付_POS机信用卡刷卡
        /// </summary>
        [Description("线上支付-POS机信用卡刷卡")]
        OnlinePosCredit = 90,
        /// <summary>
        /// 线上支付_支付宝
        /// </summary>
        [Description("线上支付-支付宝")]
        OnlineAlipay = 100,
        /// <summary>
        /// 线上支付_停车劵免费抵扣
        /// </summary>
        [Description("停车劵免费")]
        ParkTicketFree = 110,
        /// <summary>
        /// 线上支付_余额抵扣
        /// </summary>
        [Description("余额冲抵")]
        BalanceOffset = 120,
        /// <summary>
        /// 其他
        /// </summary>
        [Description("其他支付方式")]
        Other = 250
    }
}
