/*
 * Triggers a scene on a TCL smart screen over HTTP, using an access token fetched from the TCL
 * login endpoint and shared through cache partition 1. GetTCLTV_Token calls oauth/token with the
 * configured app id and secret and caches the parsed TCLToken. SendData reads that cached token
 * and posts a TCLBell body to open/countercontrol/scene_trigger with the token as a bearer header.
 * Around that call it publishes an Interface3Log to the CacheKey.InvokeHttpInterface channel, once
 * with the request and once with the response. When no token is cached, SendData fetches one and
 * retries itself once, and neither method lets an exception reach its caller.
 */
using Common;
using log4net;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Configuration;

namespace CommonEntity
{
    public class TCLCommon
    {

        /// <summary>
        /// Read once when the type initializes, so a missing appSettings key leaves the field null;
        /// being public and not readonly, these can be overwritten before a call.
        /// </summary>
        public static string TCLLoginUrl = ConfigurationManager.AppSettings["TCLLoginUrl"];

        public static string TCLAppId = System.Configuration.ConfigurationManager.AppSettings["TCLAppId"];

        public static string TCLAppSecret = System.Configuration.ConfigurationManager.AppSettings["TCLAppSecret"];

        private static readonly ILog logger = LogManager.GetLogger(typeof(TCLCommon));

        /// <summary>
        /// 获取TCL平台的Token
        /// </summary>
        public static void GetTCLTV_Token()
        {
            try
            {
                var client = new RestClient(TCLLoginUrl);
                // The path is relative to TCLLoginUrl, and for a GET RestSharp sends app_id and
                // app_secret in the query string.
                var request = new RestRequest("oauth/token", Method.GET);
                request.AddParameter("app_id", TCLAppId);
                request.AddParameter("app_secret", TCLAppSecret);
                IRestResponse response = client.Execute(request);
                var content = response.Content;//返回值

                // A reply with a token goes into cache partition 1 under CacheKey.TCLToken; an error
                // reply without data is not cached. SendData reads the same key and partition, so
                // the two must change together.
                var token = JsonConvert.DeserializeObject<TCLToken>(content);
                //存储到Redis中
                string Key = CacheKey.TCLToken;
                if (token != null && token.data != null)
                {
                    CSRedisCacheHelper.Set_Partition(Key, token, 1);
                }
            }
            catch (Exception ex)
            {
                logger.Error("TCL Token Error" + ex.Message);
            }
        }

        /// <summary>
        /// 发送数据给TCL的服务器
        /// </summary>
        /// <param name="hotelcode"></param>
        /// <param name="roomnum"></param>
        /// <param name="skillid"></param>
        public static void SendData(string hotelcode, string roomnum, string CUID, string skillid, string sceneCode, int count = 0, Dictionary<string, string> extra_params = null)
        {
            try
            {
                // The request id and local timestamp appear only in the published log record, not
                // in the HTTP call.
                string requestid = Guid.NewGuid().ToString("N");
                string currenttiem = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                Dictionary<string, string> reqXmlCmd = new Dictionary<string, string>();
                reqXmlCmd.Add("Step", "1");
                reqXmlCmd.Add("HotelCode", hotelcode);
                reqXmlCmd.Add("RoomNumber", roomnum);
                reqXmlCmd.Add("RequestTime", currenttiem);
                reqXmlCmd.Add("CmdType", sceneCode);
                reqXmlCmd.Add("RequestId", requestid);
                // RequestCmd goes only into the log record; the body actually posted is the
                // TCLBell built below, and a null extra_params serializes here as the text null.
                Dictionary<string, string> RequestCmd = new Dictionary<string, string>();
                RequestCmd.Add("cuid", CUID);
                RequestCmd.Add("sceneCode", sceneCode);
                RequestCmd.Add("botId", skillid);
                RequestCmd.Add("params", JsonConvert.SerializeObject(extra_params));
                logger.Error("TCL send data");
                string key = CacheKey.TCLToken;
                // When this is null, control goes to the refresh branch below.
                TCLToken token = CSRedisCacheHelper.Get_Partition<TCLToken>(key, 1);//默认取缓存的Token
                if (token != null)
                {
                    logger.Info("TCL Token已获取");
                    // GetTCLTV_Token caches only a reply that carries data, so the token is here.
                    RequestCmd.Add("token", token.data.access_token);
                    string rcmmd = JsonConvert.SerializeObject(RequestCmd);
                    reqXmlCmd.Add("RequestCmd", rcmmd);
                    //记录向电视的请求日志
                    Interface3Log tCLbello = new Interface3Log();
                    tCLbello.HotelCode = hotelcode;
                    tCLbello.RoomNumber = roomnum;
                    tCLbello.TriggerTime = DateTime.Now;
                    tCLbello.ActionData = new HttpActionData { RequestData = JsonConvert.SerializeObject(reqXmlCmd) };
                    tCLbello.CommandType = ChangLiangValue.TCL;
                    string req = JsonConvert.SerializeObject(tCLbello);
                    CSRedisCacheHelper.Publish(CacheKey.InvokeHttpInterface, req);

                    var client = new RestClient(TCLLoginUrl);
                    var request = new RestRequest("open/countercontrol/scene_trigger", Method.POST);
                    request.AddHeader("Authorization", "Bearer " + token.data.access_token);
                    TCLBell tcl = new TCLBell();
                    tcl.cuid = CUID;
                    tcl.sceneCode = sceneCode;
                    tcl.botId = skillid;
                    // A non-empty extra_params must hold a "url" key, or the lookup throws and the
                    // catch logs it with nothing sent; other keys are dropped, and with null or
                    // empty input params stays null.
                    if (extra_params != null && extra_params.Count > 0)
                    {
                        tcl.@params = new TCLBellParams { url = extra_params["url"] };//拼练自定义属性
                    }
                    logger.Error("TCL send data" + JsonConvert.SerializeObject(tcl));
                    request.AddJsonBody(tcl);
                    // The body is logged and published as it comes back, whatever the status code.
                    IRestResponse response = client.Execute(request);
                    var content = response.Content;//返回值
                    logger.Error("TCL 电视触发了 情景。返回数据为：" + content);
                    //记录日志返回信息
                    Interface3Log tCLbelloresp = new Interface3Log();
                    tCLbelloresp.HotelCode = hotelcode;
                    tCLbelloresp.RoomNumber = roomnum;
                    tCLbelloresp.TriggerTime = DateTime.Now;
                    tCLbelloresp.ActionData = new HttpActionData { ResponseData = content };
                    tCLbelloresp.CommandType = ChangLiangValue.TCL;
                    string resp = JsonConvert.SerializeObject(tCLbelloresp);
                    CSRedisCacheHelper.Publish(CacheKey.InvokeHttpInterface, resp);
                }
                else
                {
                    logger.Info("TCL Token 为空");
                    //Token为空，就是token过期了
                    if (count == 0)
                    {
                        GetTCLTV_Token();//重新获取Token
                        count++;
                        // count is already 1 here, and the post-increment passes that 1 before
                        // raising it again.
                        SendData(hotelcode, roomnum, CUID, skillid, sceneCode, count++, extra_params);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("TCL SenData" + ex.Message);
            }
        }
    }
}
