/*
 * Synchronous helpers built on HttpWebRequest. Each request method sends one GET, PUT or POST,
 * reads the whole response body as UTF-8 and returns it as a string. Both POST overloads first
 * widen the process-wide TLS settings for https URLs. The signature helpers sort the parameters by
 * key and join them as key=value pairs through PercentEncode and UpperCaseUrlEncode. One then
 * signs a GET string-to-sign with HMAC-SHA1; the other appends a key and passes the result to
 * Tools.MD5Encrypt.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Web;

using System.Security.Cryptography.X509Certificates;
using System.Collections.Concurrent;
using System.Web.Routing;
using System.Linq;
using System.Security.Cryptography;

namespace Common
{
    public static class HttpWebRequestHelper
    {
        /// <summary>
        /// GET请求
        /// </summary>
        /// <param name="url">地址</param>
        /// <returns></returns>
        public static string GetWebRequest(string url)
        {
            string result = string.Empty;
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.ContentType = "application/json";
            req.Method = "GET";
            // GetResponse throws WebException for error statuses such as 404 or 500, so callers
            // get an exception rather than the error body.
            HttpWebResponse res = (HttpWebResponse)req.GetResponse();
            using (Stream stream = res.GetResponseStream())
            {
                using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                {
                    result = sr.ReadToEnd();
                }
            }
            return result;
        }

        /// <summary>
        /// PUT请求
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="postData">数据</param>
        /// <returns></returns>
        public static string PutWebRequest(string url, string postData)
        {
            string result = string.Empty;
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "PUT";
            req.ContentType = "application/json";
            byte[] data = Encoding.UTF8.GetBytes(postData);
            // ContentLength is the UTF-8 byte count, not the character count. For example, "中" is
            // one character but three bytes.
            req.ContentLength = data.Length;
            using (Stream stream = req.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            HttpWebResponse res = (HttpWebResponse)req.GetResponse();
            using (Stream stream = res.GetResponseStream())
            {
                using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                {
                    result = sr.ReadToEnd();
                }
            }
            return result;
        }

        /// <summary>
        /// POST请求 
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="postData">数据</param>
        /// <returns></returns>
        public static string PostWebRequest(string url, string postData)
        {
            if (url.ToLower().StartsWith("https", StringComparison.OrdinalIgnoreCase))
            {
                // SecurityProtocol is a static setting, so it changes every later request in the
                // process, not just this one. GET and PUT never set it.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
           
            string result = string.Empty;
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "application/json";
            byte[] data = Encoding.UTF8.GetBytes(postData);
            req.ContentLength = data.Length;
            using (Stream stream = req.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            HttpWebResponse res = (HttpWebResponse)req.GetResponse();
            using (Stream stream = res.GetResponseStream())
            {
                using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                {
                    result = sr.ReadToEnd();
                }
            }
            return result;
        }

        /// <summary>
        /// POST请求，可添加Auth验证头
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="headerAuthorization"></param>
        /// <param name="postData">数据</param>
        /// <returns></returns>
        public static string PostWebRequest(string url, string headerAuthorization, string postData)
        {
            if (url.ToLower().StartsWith("https", StringComparison.OrdinalIgnoreCase))
            {
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }

            string result = string.Empty;
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            // This overload declares a form-encoded body, unlike the JSON overload above, but it
            // writes postData as given. The caller must already have form-encoded it.
            req.ContentType = "application/x-www-form-urlencoded";

            req.Headers.Add("Authorization", headerAuthorization);

            byte[] data = Encoding.UTF8.GetBytes(postData);
            req.ContentLength = data.Length;
            using (Stream stream = req.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            HttpWebResponse res = (HttpWebResponse)req.GetResponse();
            using (Stream stream = res.GetResponseStream())
            {
                using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                {
                    result = sr.ReadToEnd();
                }
            }
            return result;
        }

        public static string PostAliOpenApi(string url, string headerAuthorization, string postData)
        {
            string result = string.Empty;
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";

            // Setting Host changes only the Host header. The connection still goes to the address
            // in url.
            req.Host = "openapi.aligenie.com"; 

            req.Headers.Add("Authorization", headerAuthorization);
            // The action and version headers are fixed, so every call through this method names
            // the same API action.
            req.Headers.Add("x-acs-action", "ImportHotelConfig");
            req.Headers.Add("x-acs-version", "ip_1.0");
            // 'T' and 'Z' are not format specifiers and are copied literally around the UTC time,
            // giving an ISO 8601 style timestamp.
            req.Headers.Add("x-acs-date", System.DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ"));
            // A fresh GUID per request, so no two requests carry the same nonce.
            req.Headers.Add("x-acs-signature-nonce", Guid.NewGuid().ToString());


            byte[] data = Encoding.UTF8.GetBytes(postData);
            req.ContentLength = data.Length;
            using (Stream stream = req.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            HttpWebResponse res = (HttpWebResponse)req.GetResponse();
            using (Stream stream = res.GetResponseStream())
            {
                using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                {
                    result = sr.ReadToEnd();
                }
            }
            return result;
        }

        /// <summary>
        /// HmacSHA1加密计算签名，适用于阿里云
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="accessKeySecret"></param>
        /// <returns></returns>
        public static string GetAliyunSignature(RouteValueDictionary dic, string accessKeySecret)
        {
            // 1. 排序参数
            string strParam = string.Join("&", dic.OrderBy(x => x.Key).Select(x => PercentEncode(x.Key) + "=" + PercentEncode(x.Value.ToString())));
            // 2. 构造待签名的字符串
            string sign = "GET&%2F&" + PercentEncode(strParam);
            // 3. 计算 HMAC 值
            HMACSHA1 hmac = new HMACSHA1(System.Text.Encoding.UTF8.GetBytes(accessKeySecret + "&"));
            // The HMAC key is the secret followed by "&". For parameters {B=2, A=1}, the sorted
            // query is "A=1&B=2" and the string signed is "GET&%2F&A%3D1%26B%3D2". OrderBy uses
            // the default culture-aware string comparer, and a null parameter value throws at
            // ToString.
            byte[] hash = hmac.ComputeHash(System.Text.Encoding.UTF8.GetBytes(sign));

            // An HMAC-SHA1 digest is 20 bytes, so the Base64 result is always 28 characters.
            return Convert.ToBase64String(hash);
        }

        /// <summary>
        /// Uses the same sorted, percent-encoded pairs, then appends "&amp;key=" and the secret
        /// unencoded. For example, {b=2, a=1} with secret s becomes "a=1&amp;b=2&amp;key=s" before
        /// it is passed to Tools.MD5Encrypt.
        /// </summary>
        public static string GetFreeGoSignature(RouteValueDictionary dic, string accessKeySecret)
        {
            // 1. 排序参数
            string strParam = string.Join("&", dic.OrderBy(x => x.Key).Select(x => PercentEncode(x.Key) + "=" + PercentEncode(x.Value.ToString())));
            //2.加入自定义密钥
            strParam += "&key=" + accessKeySecret;
            // 3. MD5加密
            return Tools.MD5Encrypt(strParam);
        }


        private static string PercentEncode(string value)
        {
            // UrlEncode turns a space into '+', leaves '*' as is and encodes '~'. The replacements
            // undo that: "a b*~" becomes "a+b*%7e", then "a+b*%7E", then "a%20b%2A~". A literal
            // '+' in the input was already encoded as %2B, so the '+' replacement touches only
            // spaces.
            return UpperCaseUrlEncode(value).Replace("+", "%20").Replace("*", "%2A").Replace("%7E", "~");
        }

        private static string UpperCaseUrlEncode(string s)
        {
            char[] temp = HttpUtility.UrlEncode(s).ToCharArray();
            // Stopping two short of the end keeps i+1 and i+2 in range. Each '%' from UrlEncode is
            // followed by two hex digits, so only escapes are uppercased, for example "%3d"
            // becomes "%3D".
            for (int i = 0; i < temp.Length - 2; i++)
            {
                if (temp[i] == '%')
                {
                    temp[i + 1] = char.ToUpper(temp[i + 1]);
                    temp[i + 2] = char.ToUpper(temp[i + 2]);
                }
            }
            return new string(temp);
        }
    }
}
