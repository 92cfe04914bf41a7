/*
 * Sends data to the FreeGo HTTP endpoint set in app settings. DeviceRegister builds a signed JSON
 * request for a MAC address and returns the parsed reply. UploadService posts a key/value for a
 * room, but only when the hotel code is among the configured codes. Both post to the same URL
 * through HttpWebRequestHelper and log a failed post instead of throwing it. The plain classes
 * below are the JSON shapes sent and received.
 */
using System;
using System.Configuration;
using log4net;
using Newtonsoft.Json;
using System.Web.Routing;

namespace Common
{
    public static class FreeGoOperation
    {

        static ILog logger = LogManager.GetLogger(typeof(FreeGoOperation));

        /// <summary>
        /// These are read once at type initialization, so edited settings apply only after the
        /// application domain restarts; a missing key leaves its field null.
        /// </summary>
        static string freego_url = ConfigurationManager.AppSettings["freego_url"];
        static string freego_codes = ConfigurationManager.AppSettings["freego_codes"];
        static string freego_appid = ConfigurationManager.AppSettings["freego_appid"];
        static string freego_appsecret = ConfigurationManager.AppSettings["freego_appsecret"];

        /// <summary>
        /// 设备注册
        /// </summary>
        /// <param name="mac"></param>
        /// <returns></returns>
        public static DeviceRegisterResult DeviceRegister(string mac)
        {
            // Hyphens are removed and letters uppercased, e.g. "00-1a-2b-3c-4d-5e" becomes
            // "001A2B3C4D5E", which is sent as device_name.
            string macstr = mac.Replace("-", "").ToUpper();
            // The timestamp and a new GUID nonce are made per call, so each call signs different
            // values.
            DeviceRegisterPostData postData = new DeviceRegisterPostData()
            {
                appid = freego_appid,
                timestamp = TimeHelper.DateTimeToStamp(DateTime.Now).ToString(),
                nonce_str = Guid.NewGuid().ToString(),
                device_name = macstr,
            };
            // The signature covers exactly these four fields, not sign itself, and they must equal
            // what is serialized; a field changed after this point would no longer agree with
            // sign.
            RouteValueDictionary keyValues = new RouteValueDictionary();
            keyValues["appid"] = postData.appid;
            keyValues["timestamp"] = postData.timestamp;
            keyValues["nonce_str"] = postData.nonce_str;
            keyValues["device_name"] = postData.device_name;
            postData.sign = HttpWebRequestHelper.GetFreeGoSignature(keyValues, freego_appsecret);
            // Only the post and the parsing are guarded; an exception while building or signing
            // the request reaches the caller.
            try
            {
                string resultjson = HttpWebRequestHelper.PostWebRequest(freego_url, JsonConvert.SerializeObject(postData));
                DeviceRegisterResult deviceRegisterResult = JsonConvert.DeserializeObject<DeviceRegisterResult>(resultjson);
                return deviceRegisterResult;
            }
            catch (Exception ex)
            {
                logger.Error("调用FreeGo接口失败：" + ex.ToString());
                // A failure comes back as a result with errcode "-1" and the exception message and
                // its other fields null, so callers check errcode rather than catching.
                return new DeviceRegisterResult()
                {
                    errcode = "-1",
                    msg = ex.Message,
                };
            }
        }

        /// <summary>
        /// 上报服务信息
        /// </summary>
        /// <param name="hotelCode"></param>
        /// <param name="roomNumber"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void UploadService(string hotelCode, string roomNumber, string key, string value)
        {
            // The list is comma-separated and compared exactly and case-sensitively, so with "A01,
            // B02" the code "B02" does not match because of the space.
            string[] hotels = freego_codes.Split(',');
            foreach (var code in hotels)
            {
                if (code == hotelCode)
                {
                    UploadServicePostData postData = new UploadServicePostData()
                    {
                        appid = freego_appid,
                        appsecret = freego_appsecret,
                        code = code,
                        room_number = roomNumber,
                        timestamp = TimeHelper.DateTimeToStamp(DateTime.Now).ToString(),
                        key = key,
                        value = value,
                    };
                    // A failed post is only logged; the caller gets no signal either way.
                    try
                    {
                        HttpWebRequestHelper.PostWebRequest(freego_url, JsonConvert.SerializeObject(postData));
                    }
                    catch (Exception ex)
                    {
                        logger.Error("调用FreeGo接口失败：" + ex.ToString());
                    }

                    // Stops at the first match, so a code listed twice still posts once.
                    break;
                }
            }
        }

    }

    class DeviceRegisterPostData
    {
        public string appid { get; set; }
        public string timestamp { get; set; }
        public string nonce_str { get; set; }
        public string device_name { get; set; }
        public string sign { get; set; }
    }

    /// <summary>
    /// Reply of DeviceRegister, also built locally with errcode "-1" when the call fails.
    /// </summary>
    public class DeviceRegisterResult
    {
        public string errcode { get; set; }
        public string device_name { get; set; }
        public string device_secret { get; set; }
        public string iot_id { get; set; }
        public string product_key { get; set; }
        public string msg { get; set; }
    }

    /// <summary>
    /// Unlike the registration body, this one carries appsecret itself and has no nonce or sign.
    /// </summary>
    class UploadServicePostData
    {
        public string appid { get; set; }
        public string appsecret { get; set; }
        public string code { get; set; }
        public string room_number { get; set; }

        public string timestamp { get; set; }
        public string key { get; set; }
        public string value { get; set; }
    }

    public sealed class ValidatePattern
    {
        /// <summary>
        /// Anchored: six hex pairs joined by hyphens, e.g. "00-1A-2B-3C-4D-5E"; colons or extra
        /// text fail.
        /// </summary>
        public const string MAC = "^([0-9a-fA-F]{2})((-[0-9a-fA-F]{2}){5})$";

        /// <summary>
        /// Not anchored, so it finds a dotted quad with each part 0–255 anywhere inside a longer
        /// string.
        /// </summary>
        public const string IPAddress = @"((?:(?:25[0-5]|2[0-4]\d|((1\d{2})|([1-9]?\d)))\.){3}(?:25[0-5]|2[0-4]\d|((1\d{2})|([1-9]?\d))))";
    }
}
