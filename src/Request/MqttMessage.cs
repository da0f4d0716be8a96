/*
 * Pairs a topic with a payload. Offline payment record requests carry a list of these.
 */
namespace Zentabex.Payment.Request
{
    public class MqttMessage
    {
        public string Topic { get; set; }

        public string Payload { get; set; }
    }
}
