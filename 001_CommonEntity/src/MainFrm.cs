/*
 * Defines the data shapes used to report device actions, meter and air-conditioner readings, room
 * status, air quality and heartbeats, and adds three helpers. StepTongJi.SendInfo stamps a
 * processing step with a precise time and publishes it as JSON on a Redis channel.
 * MyHttp.SendHttpData posts any object as JSON and returns the response text. SkyWorth.Invoke
 * posts a room event to a local service and logs both the request and the asynchronous reply to
 * Redis as Interface3Log records. Each helper catches and logs its own exceptions, so none of them
 * throws to its caller.
 */
using System;
using Common;
using RestSharp;

namespace CommonEntity
{
    /// <summary>
    /// One device action record: identifiers, direction, command word, frame number and the raw UDP
    /// bytes, plus optional lists of device, fault and control items.
    /// </summary>
    public class DeviceActionData
    {
        public long ts_ms { get; set; }
        public string hotel_id { get; set; }
        public string room_id { get; set; }
        public string device_id { get; set; }
        public string direction { get; set; }
        public string ip { get; set; }
        public string cmd_word { get; set; }
        public int frame_id { get; set; }
        public byte[] udp_raw { get; set; }

        public int sys_lock_status { get; set; }

        public int report_count { get; set; }
        public int fault_count { get; set; }
        /// <summary>
        /// None of the three lists has an initializer, so each stays null until a producer assigns
        /// it; readers must check for null before enumerating.
        /// </summary>
        public System.Collections.Generic.List<ts_deviceitem> device_list { get; set; } 

        public System.Collections.Generic.List<ts_faultitem> fault_list { get; set; } 

        public System.Collections.Generic.List<ts_controlitem> control_list { get; set; } 

    }
    /// <summary>
    /// 能耗表数据上报
    /// </summary>
    public class NengHaolog
    {
        public string address { get; set; }//设备地址
        public double voltage { get; set; }//A相电压
        public double ampere { get; set; }//A相电流
        public double power { get; set; }//A相瞬时功率
        public double energy { get; set; }//A相电能
        public double sum_energy { get; set; }//累计电能
        public string phase { get; set; }//相位
    }
    /// <summary>
    /// 空调状态数据上报
    /// </summary>
    public class KongTiao
    {
        public string address { get; set; }//设备地址 
        /// <summary>
        /// 开启状态,0为关闭,1,为开启
        /// </summary>
        public int state { get; set; }
        /// <summary>
        /// 模式,1、2、3、4、5分别代表送风、除湿、制冷、制热、自动。
        /// </summary>
        public int model { get; set; }//模式,1、2、3、4、5分别代表送风、除湿、制冷、制热、自动。
        /// <summary>
        /// 风档,1、2、3分别代表低风、中风、高风
        /// </summary>
        public int speed { get; set; }//风档,1、2、3分别代表低风、中风、高风
        /// <summary>
        /// 设定温度
        /// </summary>
        public int set_temp { get; set; }//设定温度
        /// <summary>
        /// 当前温度
        /// </summary>
        public int now_temp { get; set; }//当前温度

        public int solenoid_valve { get; set; }
    }
    /// <summary>
    /// 原始数据
    /// </summary>
    public class extra_data
    {
        /// <summary>
        /// 原始字节
        /// </summary>
        public byte[] original_byte { get; set; }//原始字节
        /// <summary>
        /// 源
        /// </summary>
        public string source { get; set; }//来源,network出站,local返回
        /// <summary>
        /// 版本
        /// </summary>
        public string ver { get; set; }//协议版本
        /// <summary>
        /// 空调数据
        /// </summary>
        public object ac { get; set; }
        /// <summary>
        /// 电表数据
        /// </summary>
        public object meter { get; set; }


    }
    /// <summary>
    /// SkyWorth.Invoke fills this record twice per call, first with only RequestData set and then
    /// with only ResponseData set. HostNumber and Step are left at their defaults on that path.
    /// </summary>
    public class Interface3Log
    {
        public string HotelCode { get; set; }//酒店编码
        public string HostNumber { get; set; }//主机编号
        public string RoomNumber { get; set; }//房间号
        public HttpActionData ActionData { get; set; }//真实请求体
        public DateTime TriggerTime { get; set; }
        public string CommandType { get; set; }

    }
    public class HttpActionData
    {
        /// <summary>
        /// A double, matching the step argument of StepTongJi.SendInfo, so fractional sub-steps
        /// such as 2.5 can be recorded.
        /// </summary>
        public double Step { get; set; }//第几步操作
        public string RequestData { get; set; }//请求
        public string ResponseData { get; set; }//结果
    }
    /// <summary>
    /// 欢迎进入请求对象
    /// </summary>
    public class WelcomeAction
    {
        /// <summary>
        /// 酒店编码
        /// </summary>
        public string CUID { get; set; }
        /// <summary>
        /// 语音设备级别
        /// </summary>
        public string VoiceDeviceClass { get; set; }
        /// <summary>
        /// 命令类型
        /// </summary>
        public string CommandType { get; set; }
    }
    /// <summary>
    /// Process-wide counters and markers held as plain static fields, so every caller in the
    /// process reads and changes the same values. Only SendInfo below has logic; the fields are not
    /// touched by any code here.
    /// </summary>
    public class StepTongJi
    {
        /// <summary>
        /// Kafka 监听以及发送数据的编号起始
        /// </summary>
        public static long EveryMessageIDNo = 0;
        /// <summary>
        /// Kafka每一个0E 01的编号起始
        /// </summary>
        public static long Every_0E_01_MessageID = 0;
        /// <summary>
        /// 0E,01进入模式后，记录openid用到
        /// </summary>
        public static string EveryMessageID = "";
        /// <summary>
        /// Kafka查收编号计数器
        /// </summary>
        public static long LookDataCounter = 0;
        /// <summary>
        /// Kafka监听编号
        /// </summary>
        public static string GlobalListenID = "";
        /// <summary>
        /// 等待发送下增加的标志
        /// </summary>
        public static string GlobalListenIDNo = "";
        /// <summary>
        /// 是否上锁，密码解锁，读卡器解锁，手机解锁，后端解锁
        /// </summary>
        public static int IsLocked = 0;
        /// <summary>
        /// One logger shared by all calls to the static SendInfo.
        /// </summary>
        private static log4net.ILog logger = log4net.LogManager.GetLogger(typeof(StepTongJi));
        /// <summary>
        /// Does nothing unless ismonitor is true, so callers can pass a flag and leave the call in
        /// place. When enabled, it builds a StepInfo, serializes it with Json.NET and publishes it.
        /// Any exception is logged and swallowed, so a monitoring failure never interrupts the
        /// caller's processing.
        /// </summary>
        public static void SendInfo(double step, string desc, string context_messageid,bool ismonitor)
        {
            try
            {
                if (ismonitor)
                {
                    StepInfo stepInfo = new StepInfo() ;
                    stepInfo.MessageId = context_messageid;
                    stepInfo.Step = step;
                    stepInfo.StepDescription = desc;
                    var st = CPUData.GetNowPrecise();
                    // The custom format gives six fractional-second digits, e.g. a time 12.3456789
                    // seconds past the minute is written as "…:12.345678", so steps inside the
                    // same millisecond can still be ordered.
                    var utc = st.ToString("yyyy-MM-dd HH:mm:ss.ffffff");
                    stepInfo.TriggerTime = utc;
                    string CommandData = Newtonsoft.Json.JsonConvert.SerializeObject(stepInfo);
                    // Published on the fixed channel "redis-roomstatus-monitor"; a subscriber must
                    // listen on exactly this name.
                    CSRedisCacheHelper.Publish("redis-roomstatus-monitor", CommandData);

                }
            }catch (Exception ex)
            {
                // Only the message is logged, not the stack trace.
                logger.Error("StepTongJi Error:" + ex.Message);
            }
        }
    }
    /// <summary>
    /// 房间状态上报对象
    /// </summary>
    public class RoomStatusRequest
    {
        /// <summary>
        /// 主机编号
        /// </summary>
        public string HostNumber { get; set; }
        /// <summary>
        /// MAC
        /// </summary>
        public string MAC { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public Domain.RoomStatus Status { get; set; }
    }
    /// <summary>
    /// redis中发送监控统计曲线数据结构
    /// </summary>
    public class RedisTongJiData
    {
        /// <summary>
        /// 监听url
        /// </summary>
        public string url { get; set; }
        /// <summary>
        /// 定时间隔
        /// </summary>
        public string cron_exp { get; set; }
        /// <summary>
        /// 标识，唯一不能重复
        /// </summary>
        public string mission_key { get; set; }

    }
    /// <summary>
    /// http工具类
    /// </summary>
    public class MyHttp
    {
        /// <summary>
        /// Shared by every SendHttpData call.
        /// </summary>
        private static log4net.ILog logger = log4net.LogManager.GetLogger(typeof(MyHttp));
        /// <summary>
        /// 发送http请求
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="Url"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SendHttpData<T>(string Url, T obj)
        {
            // A new RestClient is created for each call, with the whole Url as its base and an
            // empty resource path, so the POST goes to Url itself.
            try
            {
                // ServicePointManager.SecurityProtocol is process-wide, so setting it here changes
                // the TLS versions for every later HTTP connection in the process, not only this
                // one.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls13;
                RestSharp.RestClient _client = new RestSharp.RestClient(Url);
                var request = new RestSharp.RestRequest("", RestSharp.Method.POST);
                request.AddJsonBody(obj);
                // Execute reports transport failures through the response instead of throwing, so
                // they are rethrown here for the catch below to return their message.
                RestSharp.IRestResponse response = _client.Execute(request);        //响应结果
                if (response.ErrorException != null) throw response.ErrorException;
                var result = response.StatusCode;                                   //接口响应状态
                // The body is returned whatever the status code, e.g. the text of a 500 error page
                // comes back the same way as a 200 body.
                var content = response.Content;                                     //响应结果状态为200时，才可去取数据使用
                return content;

            }
            catch (Exception ex)
            {
                // On failure both the message and the stack trace are logged. The message alone is
                // then returned, so a caller receives either the body or the exception text
                // through the same string.
                logger.Error("Fault Push Error:" + ex.Message);
                logger.Error("Fault Push Error:" + ex.StackTrace);
                return ex.Message;
            }
        }
    }
    /// <summary>
    /// One scheduled ECO timer entry for a hotel; start time and duration are kept as strings, not
    /// parsed.
    /// </summary>
    public class LingChenECO
    {
        /// <summary>
        /// 定时开始时间
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 定时器持续时间
        /// </summary>
        public string RelativeValue { get; set; }
        /// <summary>
        /// 定时器是否开启
        /// </summary>
        public bool IsEnable { get; set; }
        /// <summary>
        /// 酒店编码
        /// </summary>
        public string HotelCode { get; set; }

    }
    public class TimerECOData
    {
        /// <summary>
        /// A public field, not a property; Json.NET still serializes it, so every TimerECOData
        /// carries Key "HotelCode" unless changed. Data stays null until assigned.
        /// </summary>
        public string Key = "HotelCode";//定时任务Key
        public System.Collections.Generic.List<LingChenECO> Data { get; set; }
    }
    public class SkyWorth
    {

        /// <summary>
        /// A fixed local endpoint; every Invoke call posts to BaseUrl plus "api/skyworth".
        /// </summary>
        private static readonly string BaseUrl = "http://localhost:9000/";
        private static log4net.ILog logger = log4net.LogManager.GetLogger(typeof(SkyWorth));
        /// <summary>
        /// Builds two things: a logging dictionary that is published to Redis, and the HTTP request
        /// that is actually sent. Only room, event and authCode reach the service. The try block
        /// covers building and dispatching only, since the callback runs after Invoke has returned.
        /// </summary>
        public static void Invoke(string hotelcode, string roomnum, string authCode, int cmd_no)
        {
            try
            {
                // Format "N" gives 32 hex digits with no hyphens. This id appears only in the
                // logged request and is not sent to the service.
                var guid = Guid.NewGuid().ToString("N");
                string nowtime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                var requestDic = new System.Collections.Generic.Dictionary<string, string>();
                requestDic.Add("HotelCode", hotelcode);
                requestDic.Add("RoomNumber", roomnum);
                requestDic.Add("RequestId", guid);
                System.Collections.Generic.Dictionary<string, string> jsondataDic = new System.Collections.Generic.Dictionary<string, string>();
                jsondataDic.Add("room", roomnum);
                // cmd_no is stored as text in this copy, e.g. 3 becomes "3", while the real
                // request adds it as an integer parameter.
                jsondataDic.Add("event", cmd_no.ToString());
                jsondataDic.Add("authCode", authCode);
                // The inner payload is serialized first and stored as a string, so in the
                // published log RequestCmd appears as escaped JSON inside JSON.
                string jsondata = Newtonsoft.Json.JsonConvert.SerializeObject(jsondataDic);
                requestDic.Add("RequestCmd", jsondata);
                requestDic.Add("RequestTime", nowtime);
                RestSharp.RestClient _client = new RestSharp.RestClient(BaseUrl);
                var request = new RestSharp.RestRequest("api/skyworth", RestSharp.Method.POST);
                // These are GetOrPost parameters, which RestSharp sends as form fields on a POST
                // because no body is set.
                request.AddParameter("room", roomnum);
                request.AddParameter("event", cmd_no);
                request.AddParameter("authCode", authCode);
                logger.Error("调用子创维电视：数据为：" + authCode + " RoomNUM" + roomnum);
                // The request log is published before the request goes out, so it appears in Redis
                // even if the call later fails.
                Interface3Log ign = new Interface3Log();
                ign.HotelCode = hotelcode;
                ign.RoomNumber = roomnum;
                ign.TriggerTime = DateTime.Now;
                ign.ActionData = new HttpActionData()
                {
                    RequestData = Newtonsoft.Json.JsonConvert.SerializeObject(requestDic),//请求数据
                };
                // The same command type tags both the request and the response entries, so a
                // consumer can pair them by hotel, room and time.
                ign.CommandType = ChangLiangValue.SkyWorth;
                string CommandData = Newtonsoft.Json.JsonConvert.SerializeObject(ign);
                CSRedisCacheHelper.Publish(CacheKey.InvokeHttpInterface, CommandData);
                // ExecuteAsync returns at once, and the callback runs when the response arrives.
                // Exceptions thrown inside it are outside the surrounding try.
                _client.ExecuteAsync(request, response =>
                {
                    // No status or error check is made; whatever Content holds, including an empty
                    // string, is logged and published.
                    var content = response.Content;
                    logger.Error("调用创维电视,结果为：" + content);
                    Interface3Log ini = new Interface3Log();
                    ini.HotelCode = hotelcode;
                    ini.RoomNumber = roomnum;
                    ini.TriggerTime = DateTime.Now;
                    ini.ActionData = new HttpActionData()
                    {
                        ResponseData = content,//获取电视状态 响应值
                    };
                    ini.CommandType = ChangLiangValue.SkyWorth;
                    string ResponseCommandData = Newtonsoft.Json.JsonConvert.SerializeObject(ini);
                    CSRedisCacheHelper.Publish(CacheKey.InvokeHttpInterface, ResponseCommandData);
                });
            }
            catch (Exception ert)
            {
                logger.Error("创维电视前台叫出问题了：" + ert.Message);
            }

        }
    }
    public class iotVoiceData
    {
        public string room { set; get; }
        /// <summary>
        /// The @ prefix allows the C# keyword "event" as a property name; serialized JSON still
        /// uses the key "event".
        /// </summary>
        public string @event { set; get; }
    }
    public class RedisTakeCardStatus
    {
        public string HostNUMBER { get; set; }
        /// <summary>
        /// A List&lt;byte&gt; rather than byte[]: Json.NET writes it as an array of numbers, e.g.
        /// [14,1], where byte[] would become a base64 string.
        /// </summary>
        public System.Collections.Generic.List<byte> OriginalDat { get; set; }
    }
    /// <summary>
    /// 空气状态数据入票据箱
    /// </summary>
    public class KongQi
    {
        /// <summary>
        /// 酒店ID
        /// </summary>
        public string HotelID { get; set; }
        /// <summary>
        /// 酒店编码
        /// </summary>
        public string HotelCode { get; set; }

        /// <summary>
        /// 房间号
        /// </summary>
        public string RoomNumber { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreatDate { get; set; }
    }
    /// <summary>
    /// 空气状态模拟上报返回数据
    /// </summary>
    public class KongQiReport
    {
        /// <summary>
        /// 酒店编码
        /// </summary>
        public string hotel_code { get; set; }
        /// <summary>
        /// 请求时间
        /// </summary>
        public string time { get; set; }
        /// <summary>
        /// 请求签名
        /// </summary>
        public string sign { get; set; }
        /// <summary>
        /// 房间号
        /// </summary>
        public string room_no { get; set; }
        /// <summary>
        /// pm25
        /// </summary>
        public string pm25 { get; set; }
        /// <summary>
        /// co2
        /// </summary>
        public string co2 { get; set; }
        /// <summary>
        /// tvoc
        /// </summary>
        public string tvoc { get; set; }
        /// <summary>
        /// 湿度
        /// </summary>
        public string humidness { get; set; }
        /// <summary>
        /// 温度
        /// </summary>
        public string temperature { get; set; }
        /// <summary>
        /// 甲醛
        /// </summary>
        public string methanal { get; set; }
        /// <summary>
        /// pm10
        /// </summary>
        public string pm10 { get; set; }//pm10

    }
    /// <summary>
    /// A value type, so assigning or passing it copies all six fields; changes to a copy do not
    /// reach the original.
    /// </summary>
    public struct Kafka_XinTiao
    {
        /// <summary>
        /// Kept as preformatted text rather than DateTime, so no parsing happens on
        /// deserialization.
        /// </summary>
        public string current_time { get; set; }//服务器当前时间:2018-12-06 17:37,用于程序运行监控
        public long ts_ms { get; set; }//数据包的14位时间戳 
        public string hotel_id { get; set; }//酒店编码
        public string device_id { get; set; }//设备ID
        public string room_id { get; set; }//房间编码
        public string ip { get; set; }//完整请求IP
    }
}
