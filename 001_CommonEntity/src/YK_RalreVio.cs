/*
 * Posts a JSON User with oauth_id 1 to the authenticate endpoint under BaseUrl and compares the
 * status with 200 and 201. Nothing from the reply is stored or returned, and any exception is only
 * logged.
 */
using RestSharp;
using System;
using System.Collections.Generic;

namespace CommonEntity
{
    public class RalreVio
    {
        private static log4net.ILog logger = log4net.LogManager.GetLogger(typeof(RalreVio));
        /// <summary>
        /// This is a public mutable static, so it applies to every instance, and each request path
        /// is appended to it.
        /// </summary>
        public static string BaseUrl = "https://tvos.hw-iot.com.cn";
        /// <summary>
        /// 登陆
        /// </summary>
        public void Login()
        {
            try
            {
                var client = new RestClient(BaseUrl);
                var request = new RestRequest("/api/security/authenticate", Method.POST);
                User user = new User
                {
                    username = "",
                    password = "",
                    oauth_id = 1
                };
                request.AddJsonBody(user);
                IRestResponse response = client.Execute(request);
                var statusCode = response.StatusCode;
                if (statusCode == System.Net.HttpStatusCode.Created || statusCode == System.Net.HttpStatusCode.OK)
                {
                }
            }
            catch (Exception ex)
            {
                logger.Error("RalreVio Login Error" + ex.Message);
            }
        }
    }
    /// <summary>
    /// Serialized as the JSON body of Login, so its property names are the field names sent.
    /// </summary>
    public class User
    {
        public string username { get; set; }
        public string password { get; set; }
        public int oauth_id { get; set; }
    }
}
