/*
 * Keeps one process-wide MQTT client in a static field. StartMqtt creates and connects it to the
 * broker IP read from the mqtt_server_ip app setting, or a fixed fallback address when the setting
 * is absent. MQTTPublishData then sends UTF-8 payloads through that client, so StartMqtt has to
 * run first. Failures in either step are logged and swallowed, never thrown.
 */
using System;
using System.Text;

using uPLibrary.Networking.M2Mqtt;
using System.Net;

namespace Common
{
    public class BLWMQTT
    {
        private static MqttClient fmqttClientGlobal;

        public static MqttClient MqttClientGlobal
        {
            get { return fmqttClientGlobal; }
            set { fmqttClientGlobal = value; }
        }

        private static log4net.ILog logger = log4net.LogManager.GetLogger(typeof(BLWMQTT));


        public static void StartMqtt()
        {
            try
            {
                // IPAddress.Parse accepts only a literal IP. A host name in the setting throws,
                // and the catch below logs it, leaving the client unconnected or unset.
                MqttClientGlobal = new MqttClient(IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["mqtt_server_ip"] ?? "203.0.113.10"));

                // A new GUID is generated on each start, so every connection presents its own
                // client id to the broker.
                string clientId = Guid.NewGuid().ToString();
                MqttClientGlobal.Connect(clientId, "admin", "YOUR_MQTT_PASSWORD");
            }
            catch (Exception ex)
            {
                logger.Error("mqtt:" + ex.Message);
            }
        }

        /// <summary>
        /// socket发布消息
        /// </summary>
        /// <param name="topic"></param>
        /// <param name="payload"></param>
        public static void MQTTPublishData(string topic, string payload)
        {
            try
            {
                // If StartMqtt never ran or failed before assignment, the client is null and the
                // exception lands in the catch. A disconnected client silently skips the message.
                if (MqttClientGlobal.IsConnected)
                {
                    // QoS 1 (at least once) means subscribers may receive duplicates. Retain is
                    // false, so subscribers that join later do not get this message.
                    MqttClientGlobal.Publish(topic, Encoding.UTF8.GetBytes(payload), uPLibrary.Networking.M2Mqtt.Messages.MqttMsgBase.QOS_LEVEL_AT_LEAST_ONCE, false);
                }
            }
            catch (Exception ex)
            {
                logger.Error("mqtt publish:" + ex.Message);
            }
        }
    }
}
