/*
 * Holds the body that CreateOffLinePaySuccessedRecord posts. It builds on the tenant and store of
 * PaymentRequestBase with order, fee, payment and callback details. It can also carry a list of
 * MQTT topic and payload messages.
 */
using Zentabex.Payment.Enum;
using System.Collections.Generic;

namespace Zentabex.Payment.Request
{
    public class CreateOffLinePaySuccessedRecordRequest : PaymentRequestBase
    {
        public int TotalFee { get; set; }
        public string Body { get; set; }
        public PaymentType PaymentType { get; set; }
        public PaymentMethod PaymentMethod { get; set; }
        public string OrderId { get; set; }
        public OrderType OrderType { get; set; }
        public bool FromPos { get; set; }
        public string CallbackUrl { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add messages without first creating it.
        /// </summary>
        public List<MqttMessage> MqttMessages { get; set; } = new List<MqttMessage>();

        /// <summary>
        /// 附加信息
        /// </summary>
        public string Attach { get; set; }
    }
}
