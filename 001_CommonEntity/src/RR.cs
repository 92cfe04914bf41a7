/*
 * Static helpers that call an FCS REST service over HTTPS. Login posts credentials and caches the
 * returned token per hotel code. JobRequest posts a one-item service job and, for cleaning jobs,
 * records the returned order. JobCancelRequest posts a cancellation. FCS_PushData and
 * FCS_CancelOrderJob are the entry points: each reads the cached token and calls the matching
 * request method, or calls Login when no token is cached. Every request and every response is also
 * published as an Interface3Log on CacheKey.InvokeHttpInterface. Job and cancel requests run
 * asynchronously, so their replies are handled in callbacks after the caller has returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Common;

using Domain;
using RestSharp;
using RestSharp.Extensions;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using log4net;
using System.Net;

namespace CommonEntity
{
    /// <summary>
    /// 2019-09-20
    /// 开启Https
    /// 让REST 调用HTTPS
    /// </summary>
    public class RR
    {
        /// <summary>
        /// Caught exceptions are written here instead of being rethrown, so callers get no error
        /// signal back.
        /// </summary>
        private static ILog logger = LogManager.GetLogger(typeof(RR));

        /// <summary>
        /// 2019-09-20
        /// 开启Https
        /// 让REST 调用HTTPS
        /// </summary>
        private static void SSLXieYi()
        {

            // ServicePointManager is process-wide, so this setting affects every later HTTP
            // connection in the process, not just these requests. Each request method calls it
            // before building its client.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;

        }
        /// <summary>
        /// FCS 登录，token数据存入redis parameter:FCS UserName, PassWord, HotelCode,Room
        /// </summary>
        /// <param name="FCSLoginUrl"></param>
        /// <param name="FCSLoginUserName"></param>
        /// <param name="FCSLoginPassWord"></param>
        /// <param name="HotelCode"></param>
        /// <param name="RoomNum"></param>
        public static void Login(string FCSLoginUrl, string FCSLoginUserName, string FCSLoginPassWord, string HotelCode, string RoomNum)
        {
            try
            {
                SSLXieYi();
                var client = new RestClient(FCSLoginUrl);
                var request = new RestRequest("/api/security/authenticate", Method.POST);
                Dictionary<string, string> dic = new Dictionary<string, string>();
                User user = new User();
                user.username = FCSLoginUserName;
                user.password = FCSLoginPassWord;
                user.oauth_id = 1;
                request.AddJsonBody(user);

                Interface3Log log = new Interface3Log();

                log.HotelCode = HotelCode;
                log.RoomNumber = RoomNum;
                log.TriggerTime = DateTime.Now;
                log.ActionData = new HttpActionData()
                {
                    RequestData = JsonConvert.SerializeObject(dic)
                };
                log.CommandType = ChangLiangValue.CommandType_FCS;
                var Interface3LogStr = JsonConvert.SerializeObject(log);
                // The request is published before it is sent, so a log entry exists even when the
                // call then fails.
                CSRedisCacheHelper.Publish(CacheKey.InvokeHttpInterface, Interface3LogStr);


                IRestResponse response = client.Execute(request);
                var statusCode = response.StatusCode;
                // Only 200 and 201 count as success. Any other status publishes nothing further,
                // leaves the cached token unchanged, and Login still returns normally.
                if (statusCode == HttpStatusCode.Created || statusCode == HttpStatusCode.OK)
                {
                    var content = response.Content;
                    Interface3Log log3 = new Interface3Log();

                    log3.HotelCode = HotelCode;
                    log3.RoomNumber = RoomNum;
                    log3.TriggerTime = DateTime.Now;
                    log3.ActionData = new HttpActionData()
                    {
                        ResponseData = content
                    };
                    log3.CommandType = ChangLiangValue.CommandType_FCS;
                    var Interface3LogStr3 = JsonConvert.SerializeObject(log3);
                    CSRedisCacheHelper.Publish(CacheKey.InvokeHttpInterface, Interface3LogStr3);


                    FCS_ReturnInfo reData = JsonConvert.DeserializeObject<FCS_ReturnInfo>(content);
                    // The key is CacheKey.FCSToken, an underscore, and the hotel code; for code
                    // H01 that is FCSToken_H01. FCS_PushData and FCS_CancelOrderJob build the same
                    // key to read data.access_token back.
                    var Key = CacheKey.FCSToken + "_" + HotelCode;
                    CSRedisCacheHelper.Set_Partition<FCS_ReturnInfo>(Key, reData, 1);
                }
            }
            catch (Exception ex)
            {
                // Network, parse and cache errors all end here, so the caller cannot tell whether
                // a token was stored.
                logger.Error("FCS Login Error" + ex.Message);
                logger.Error(ex.StackTrace);
            }

        }

        /// <summary>
        /// Sends a job for one location and one item with quantity 1, then returns before the reply
        /// arrives; the callback below handles the reply. An empty item_uuid returns before
        /// anything is sent or logged.
        /// </summary>
        public static void JobRequest(string AccessToken, string location_uuid, string item_uuid, string FCSLoginUrl, string UserName, string PassWord, string PropertyID, string code, string roomno, string remarkdata, string itemclass)
        {
            if (string.IsNullOrEmpty(item_uuid))
            {
                return;
            }
            SSLXieYi();
            var client = new RestClient(FCSLoginUrl);
            var request = new RestRequest("/api-secure/job/request", Method.POST);
            FCS_JobRequest job = new FCS_JobRequest();
            job.location_uuid = new List<string>()
            {
                location_uuid
            };
            job.service_items = new List<FCS_service_items>() {

                new FCS_service_items()
                {
                    item_uuid=item_uuid,
                quantity=1,
                }
            };
            job.remark = remarkdata;
            job.assigned_to = "auto";
            job.user_type = 2;
            job.get_details = true;

            var PostData = JsonConvert.SerializeObject(job);
            logger.Error("push data is " + PostData);
            // The token and property go as headers, and the serialized job goes as a parameter
            // named payload rather than as a JSON body as in Login.
            request.AddHeader("token", AccessToken);
            request.AddHeader("property", PropertyID);
            request.AddParameter("payload", PostData);


            Interface3Log log = new Interface3Log();

            log.HotelCode = code;
            log.RoomNumber = roomno;
            log.TriggerTime = DateTime.Now;
            log.ActionData = new HttpActionData()
            {
                RequestData = JsonConvert.SerializeObject(PostData)
            };
            log.CommandType = ChangLiangValue.CommandType_FCS;
            var Interface3LogStr = JsonConvert.SerializeObject(log);
            CSRedisCacheHelper.Publish(CacheKey.InvokeHttpInterface, Interface3LogStr);

            //加入异步回调函数，保存返回值中的订单UUID
            client.ExecuteAsync(request, restResponse =>
            {
                var statusCode = restResponse.StatusCode;
                var content = restResponse.Content;

                Interface3Log log3 = new Interface3Log();

                log3.HotelCode = code;
                log3.RoomNumber = roomno;
                log3.TriggerTime = DateTime.Now;
                log3.ActionData = new HttpActionData()
                {
                    ResponseData = content
                };
                log3.CommandType = ChangLiangValue.CommandType_FCS;
                var Interface3LogStr3 = JsonConvert.SerializeObject(log3);
                CSRedisCacheHelper.Publish(CacheKey.InvokeHttpInterface, Interface3LogStr3);

                logger.Error("PushData 返回值为:" + content);
                logger.Error("PushData Status:" + statusCode);

                // An empty body stops processing here, after the response has already been
                // published.
                if (string.IsNullOrEmpty(content))
                {
                    return;
                }
                else
                {
                    try
                    {
                        // The reply must be a JSON object with a data list for a cleaning job;
                        // anything else is logged below and nothing is recorded.
                        var obj = JObject.Parse(content);
                        var fit = obj.SelectToken("error");
                        // A reply with an error token triggers a fresh Login to replace the cached
                        // token. The job itself is not resent here.
                        if (fit != null)
                        {
                            Login(FCSLoginUrl, UserName, PassWord, code, roomno);
                        }
                        else
                        {


                            // Only cleaning jobs are recorded. FCS_PushData passes "Clean" when a
                            // host number was given and an empty string otherwise.
                            if (itemclass.Equals("Clean"))
                            {
                                logger.Error("写入订单" + content);
                                FCS_Response response = JsonConvert.DeserializeObject<FCS_Response>(content);
                                // Only the first entry of data is used, and an empty list records
                                // nothing.
                                var dt = response.data.FirstOrDefault();
                                if (dt != null)
                                {
                                    string jobid = dt.job_uuid;



                                    var acd = JsonConvert.SerializeObject(new FCS_OrderData()
                                    {
                                        OrderUUID = jobid,
                                        PropertyID = PropertyID,
                                        ItemType = "Clean",
                                        OrderNo = dt.job_no,
                                        ItemUUID = item_uuid,
                                        LocationUUID = location_uuid,
                                        HotelCode = code,
                                        RoomNUMBER = roomno
                                    });

                                    // Each order is stored under a new field named by a fresh GUID
                                    // in N format (32 hex digits, no dashes). Repeated jobs for
                                    // the same room therefore add entries instead of overwriting
                                    // earlier ones.
                                    CSRedisCacheHelper.HMSet(3, 1440, CacheKey.FCSOrder, Guid.NewGuid().ToString("N"), acd);



                                    logger.Error("记录入循环:" + jobid);
                                    // The location is also mapped to the job UUID just received,
                                    // so a later job for the same location replaces this mapping.
                                    CSRedisCacheHelper.Set_PartitionWithTime(CacheKey.FCSRoom_Mapping_Order + "_" + location_uuid, jobid, 24 * 60, 3);
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Invalid JSON, a reply without a data list, or a failing cache call all
                        // end here, and the order is not recorded.
                        logger.Error("PushData 返回值无法解析:" + ex.Message);
                    }
                }

            });



        }

        /// <summary>
        /// Entry point for sending a job; an empty Item_UUID or location_UUID returns silently.
        /// With a cached token it sends the job. Without one it only logs in, so this call's job is
        /// not sent, and a later call will use the new token.
        /// </summary>
        public static void FCS_PushData(string Item_UUID, string location_UUID, string PropertyUUID, string LoginUrl, string UserName, string PassWord, string code, string roomno, string remarkdata = "", string HOSTNUMBER = "")
        {
            try
            {
                //查询UUID是否存在
                if (string.IsNullOrEmpty(Item_UUID))
                {
                    return;
                }
                if (!string.IsNullOrEmpty(location_UUID))
                {
                    //查询Redis 是否存在Token
                    var fcskey = CacheKey.FCSToken + "_" + code;
                    var fcsredis = CSRedisCacheHelper.Get_Partition<FCS_ReturnInfo>(fcskey, 1);

                    if (fcsredis == null)
                    {
                        logger.Error("FCS login");
                        //不存在则登录
                        Login(LoginUrl, UserName, PassWord, code, roomno);
                    }
                    else
                    {
                        //存在 利用token推送FCS
                        logger.Error("FCS push action data");

                        // A nonempty HOSTNUMBER marks the job as cleaning, which makes
                        // JobRequest's callback record the returned order.
                        string ItemClass = "";
                        if (!string.IsNullOrEmpty(HOSTNUMBER))
                        {
                            ItemClass = "Clean";  //判断是否清洁指令
                        }
                        logger.Error("FCS push action itemclass:" + ItemClass);
                        // JobRequest returns before the reply arrives, so the trigger key below is
                        // written whether or not the job succeeds.
                        JobRequest(fcsredis.data.access_token, location_UUID, Item_UUID, LoginUrl, UserName, PassWord, PropertyUUID, code, roomno, remarkdata, ItemClass);

                        //触发清洁 记录第三方清洁触发次数用于监控订单回复是否正常
                        if (!string.IsNullOrEmpty(HOSTNUMBER))
                        {
                            string acCountKey = CacheKey.CleanFCS_TriggerCount + "_" + HOSTNUMBER;
                            // Sets the value 1 rather than adding to an existing count, so
                            // repeated triggers for the same host leave it at 1.
                            CSRedisCacheHelper.Set_PartitionWithTime(acCountKey, 1, 1, 2);
                        }


                    }
                }


            }
            catch (Exception ex)
            {

                // Only exceptions thrown before JobRequest returns are caught here; failures
                // inside the asynchronous callback are handled in that callback.
                logger.Error("FCS PushData Error: " + ex.Message);
            }

        }
        /// <summary>
        /// Posts to /api-secure/job/order/{OrderId}/cancelled with no body; for example, OrderId
        /// abc gives /api-secure/job/order/abc/cancelled. An empty OrderId returns before anything
        /// is sent or logged.
        /// </summary>
        public static void JobCancelRequest(string AccessToken, string FCSLoginUrl, string PropertyID, string HotelCode, string RoomNo, string OrderId)
        {
            if (string.IsNullOrEmpty(OrderId))
            {
                return;
            }
            SSLXieYi();

            var url = string.Format("/api-secure/job/order/{0}/cancelled", OrderId);
            var client = new RestClient(FCSLoginUrl);
            var request = new RestRequest(url, Method.POST);
            logger.Error("push data is " + OrderId);
            request.AddHeader("token", AccessToken);
            request.AddHeader("property", PropertyID);


            Interface3Log log = new Interface3Log();

            log.HotelCode = HotelCode;
            log.RoomNumber = RoomNo;
            log.TriggerTime = DateTime.Now;
            log.ActionData = new HttpActionData()
            {
                RequestData = OrderId
            };
            log.CommandType = ChangLiangValue.CommandType_FCS;
            var Interface3LogStr = JsonConvert.SerializeObject(log);
            CSRedisCacheHelper.Publish(CacheKey.InvokeHttpInterface, Interface3LogStr);

            //发送取消订单 FCS无额外回复消息 读取状态即可
            client.ExecuteAsync(request, response =>
             {
                 var statusCode = response.StatusCode;
                 var content = response.Content;
                 logger.Error("cancel PushData not data is" + content);

                 Interface3Log log3 = new Interface3Log();

                 log3.HotelCode = HotelCode;
                 log3.RoomNumber = RoomNo;
                 log3.TriggerTime = DateTime.Now;
                 log3.ActionData = new HttpActionData()
                 {
                     ResponseData = content
                 };
                 log3.CommandType = ChangLiangValue.CommandType_FCS;
                 var Interface3LogStr3 = JsonConvert.SerializeObject(log3);
                 CSRedisCacheHelper.Publish(CacheKey.InvokeHttpInterface, Interface3LogStr3);
             });
        }
        /// <summary>
        /// Uses the same token lookup as FCS_PushData. An empty OrderUUID or location_UUID returns
        /// silently, and a missing token only triggers Login, so the cancel is not sent on that
        /// call.
        /// </summary>
        public static void FCS_CancelOrderJob(string location_UUID, string PropertyUUID, string LoginUrl, string UserName, string PassWord, string code, string roomno, string OrderUUID = "")
        {
            try
            {
                //查询UUID是否存在
                if (string.IsNullOrEmpty(OrderUUID))
                {
                    return;
                }
                if (!string.IsNullOrEmpty(location_UUID))
                {
                    //查询Redis 是否存在Token
                    var fcskey = CacheKey.FCSToken + "_" + code;
                    var fcsredis = CSRedisCacheHelper.Get_Partition<FCS_ReturnInfo>(fcskey, 1);

                    if (fcsredis == null)
                    {
                        logger.Error("FCS login");
                        //不存在则登录
                        Login(LoginUrl, UserName, PassWord, code, roomno);
                    }
                    else
                    {
                        //存在 利用token推送FCS
                        logger.Error("FCS cancel push action data");
                        // JobCancelRequest returns before the cancel reply arrives, so this method
                        // finishes without knowing whether the cancel was accepted.
                        JobCancelRequest(fcsredis.data.access_token, LoginUrl, PropertyUUID, code, roomno, OrderUUID);
                    }
                }


            }
            catch (Exception ex)
            {

                logger.Error("FCS PushData Error: " + ex.Message);
            }

        }


    }
}
