using System;
using Common;
using CommonEntity;

namespace Example
{
    /// <summary>
    /// Calls the libraries as a host program would: issues and checks a TV token, counts a message
    /// in Redis and reads the count back, and publishes one MQTT message.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            ReturnInfo login = SignKeyCommon.GetTokenData("0A1B2C3D4E5F");
            string accessToken = ((TokenData)login.data).accessToken;
            bool valid = SignKeyCommon.TokenValidate(accessToken, out JWTData token, out int code, out string msg);
            Console.WriteLine("TV token for " + token.username + ": " + msg + " (code " + code + ")");

            DataTongJi.InvokeCount("Example");
            DateTime now = DateTime.Now;
            string key = "Example" + now.Year + "-" + now.Month + "-" + now.Day + "#" + now.Hour;
            long count = CSRedisCacheHelper.Get_Partition<long>(key, 1);
            Console.WriteLine("Messages counted this hour: " + count);

            BLWMQTT.StartMqtt();
            BLWMQTT.MQTTPublishData("hotel/example", "{\"room\":\"101\",\"event\":\"checkin\"}");
            bool published = BLWMQTT.MqttClientGlobal.IsConnected;
            Console.WriteLine("MQTT message on hotel/example: " + (published ? "published" : "not published"));

            return valid && count > 0 && published ? 0 : 1;
        }
    }
}
