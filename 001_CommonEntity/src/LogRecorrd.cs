/*
 * Sends any object as JSON, together with a topic, to a report URL read from the application
 * settings, and logs local failures through log4net.
 */
using log4net;
using System;
using System.Security.Cryptography;
using System.Configuration;
using RestSharp;

namespace CommonEntity
{
    public class LogRecorrd
    {
        private static ILog logger = LogManager.GetLogger(typeof(LogRecorrd));

        public static readonly string LogReportUrl = ConfigurationManager.AppSettings["debug_log_report_url"];

        public static void WebAPI_DataSend<T>(T t, string topic)
        {
            try
            {
                var sendBody = Newtonsoft.Json.JsonConvert.SerializeObject(t);
                var client = new RestSharp.RestClient(LogReportUrl);
                var request = new RestSharp.RestRequest("/", RestSharp.Method.POST);
                request.AddParameter("topic", topic);
                request.AddParameter("payload", sendBody);
                // Sends the request without waiting, and the callback ignores the response, so
                // callers never see failed deliveries.
                client.ExecuteAsync(request, (response) => { });
            }
            catch (Exception ex)
            {
                // Errors thrown while serializing or building the request are logged here and not
                // rethrown.
                logger.Error("SendMQTTData: " + ex.Message);
            }
        }
    }
}
