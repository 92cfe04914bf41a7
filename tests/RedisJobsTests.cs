/*
 * Tests drive static helpers that count calls, publish pub/sub messages and call HTTP services,
 * then check the effects through the Redis helper (cached per-database clients and channel
 * subscriptions) and local HTTP listeners that record each request and reply through a swappable
 * Answer function. Parallel test runs are switched off for the whole assembly because the tests
 * share one Redis server, its channels and fixed listener ports, so concurrent tests would read
 * each other's messages and requests. Keys get random suffixes so values left in Redis by earlier
 * runs cannot satisfy a check. Each subscription is opened before the action it observes, since
 * Redis pub/sub does not keep messages for later subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Web;
using CommonEntity;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The Redis-backed parts: hourly counter, step monitor, fork data, FCS orders, TCL scenes and
    /// SkyWorth call, against the local Redis server and HTTP listeners.
    /// </summary>
    public class RedisJobsTests
    {
        private static string Unique(string prefix)
        {
            // Format "N" gives 32 hex digits without dashes, and the first 8 are appended, so
            // "Module" becomes "Module" plus 8 hex characters.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Polls until the value is there or the time is up.
        /// </summary>
        private static string WaitFor(Func<string> read)
        {
            // Up to 100 reads 100 ms apart, about 10 seconds, for values that may appear after the
            // call under test returns; the final read returns null if the value never appeared.
            for (int i = 0; i < 100 && read() == null; i++)
            {
                Thread.Sleep(100);
            }
            return read();
        }

        [Fact]
        public void InvokeCountKeepsAnHourlyCountInDatabaseOne()
        {
            string module = Unique("Module");
            // Two calls in the same hour must leave the counter at "2".
            DataTongJi.InvokeCount(module);
            DataTongJi.InvokeCount(module);

            DateTime now = DateTime.Now;
            // Mirrors the expected key from local time without zero padding: month 3, day 5, hour
            // 9 gives the module, the year, then "-3-5#9".
            string key = module + now.Year + "-" + now.Month + "-" + now.Day + "#" + now.Hour;
            Assert.Equal("2", Redis.Db(1).Get(key));
            // The TTL must be between 1 second and two hours; Redis reports -1 for a key without
            // expiry and -2 for a missing key, and both fail the range.
            Assert.InRange(Redis.Db(1).Ttl(key), 1, 120 * 60);
        }

        [Fact]
        public void SendInfoPublishesStepsOnlyWhenMonitored()
        {
            using (Redis channel = new Redis("redis-roomstatus-monitor"))
            {
                string messageId = Unique("M");
                // The last argument true marks the step as monitored, so a message is expected on
                // the channel.
                StepTongJi.SendInfo(1.5, "step one", messageId, true);

                StepInfo info = JsonConvert.DeserializeObject<StepInfo>(channel.Take());
                Assert.Equal(messageId, info.MessageId);
                Assert.Equal(1.5, info.Step);
                Assert.Equal("step one", info.StepDescription);
                // The trigger time must carry six fractional-second digits.
                Assert.Matches(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{6}$", info.TriggerTime);

                StepTongJi.SendInfo(2, "step two", messageId, false);
                // With the flag false nothing may arrive; the short 500 ms wait keeps the negative
                // check quick.
                Assert.Null(channel.Take(500));
            }
        }

        [Fact]
        public void PublishDataSendsTheObjectAsJson()
        {
            using (Redis channel = new Redis("redis-forksystemdata"))
            {
                ForkSystem fork = new ForkSystem { EndPoint = "127.0.0.1:3341", Data = new byte[] { 1, 2, 3 }, CurrentTime = DateTime.Now };
                Fork_Function.PublishData(fork);

                // The message must equal Json.NET's own serialization of the same object, so the
                // byte array travels as a base64 string.
                Assert.Equal(JsonConvert.SerializeObject(fork), channel.Take());
            }
        }

        [Fact]
        public void FcsPushLogsInThenRequestsACleaningJob()
        {
            using (LocalHttpServer fcs = new LocalHttpServer("http://127.0.0.1:18091/"))
            using (Redis records = new Redis(CacheKey.InvokeHttpInterface))
            {
                string url = "http://127.0.0.1:18091";
                string hotel = Unique("H"), location = Unique("L"), host = Unique("R");
                string jobReply = null;
                // The lambda reads jobReply each time a request arrives, so reassigning it later
                // changes the job replies, while authentication always yields token1.
                fcs.Answer = request => request.Path == "/api/security/authenticate"
                    ? "{\"success\":1,\"data\":{\"access_token\":\"token1\"}}"
                    : jobReply;

                // Called without remark and host, the call is expected to log in and cache the
                // token in database 1 under the hotel key, but send no job request.
                RR.FCS_PushData("item1", location, "property1", url, "user1", "secret1", hotel, "101");
                LocalHttpServer.Request login = fcs.Take();
                Assert.Equal("POST", login.Method);
                Assert.Equal("/api/security/authenticate", login.Path);
                JObject user = JObject.Parse(login.Body);
                Assert.Equal("user1", (string)user["username"]);
                Assert.Equal("secret1", (string)user["password"]);
                Assert.Equal(1, (int)user["oauth_id"]);
                Assert.Equal("token1", Redis.Db(1).Get<FCS_ReturnInfo>(CacheKey.FCSToken + "_" + hotel).data.access_token);
                Assert.Null(fcs.Take(300));

                // A non-JSON reply and a success reply without data still cause a job request
                // each, yet the trigger count checked later must stay at 1, so failed replies must
                // not raise it.
                foreach (string badReply in new[] { "<html>error</html>", "{\"success\":1}" })
                {
                    jobReply = badReply;
                    RR.FCS_PushData("item1", location, "property1", url, "user1", "secret1", hotel, "101", "remark0", host);
                    Assert.Equal("/api-secure/job/request", fcs.Take().Path);
                }
                Thread.Sleep(500);
                jobReply = "{\"success\":1,\"data\":[{\"job_uuid\":\"job1\",\"job_no\":\"no1\"}]}";

                RR.FCS_PushData("item1", location, "property1", url, "user1", "secret1", hotel, "101", "remark1", host);
                LocalHttpServer.Request job = fcs.Take();
                Assert.Equal("/api-secure/job/request", job.Path);
                Assert.Equal("token1", job.Headers["token"]);
                Assert.Equal("property1", job.Headers["property"]);
                // The job body is form-encoded, with the order itself as JSON in the payload
                // field.
                FCS_JobRequest payload = JsonConvert.DeserializeObject<FCS_JobRequest>(HttpUtility.ParseQueryString(job.Body)["payload"]);
                Assert.Equal(location, payload.location_uuid.Single());
                Assert.Equal("item1", payload.service_items.Single().item_uuid);
                Assert.Equal("remark1", payload.remark);

                Assert.Equal("1", Redis.Db(2).Get(CacheKey.CleanFCS_TriggerCount + "_" + host));
                // The location-to-order mapping in database 3 is polled because it may be written
                // after the call returns.
                Assert.Equal("job1", WaitFor(() => Redis.Db(3).Get(CacheKey.FCSRoom_Mapping_Order + "_" + location)));
                // Order hash entries are matched by substring, so JSON field order does not
                // matter.
                Assert.Contains(Redis.Db(3).HGetAll(CacheKey.FCSOrder).Values, order => order.Contains("\"OrderUUID\":\"job1\"") && order.Contains(location));

                List<Interface3Log> logs = new List<Interface3Log>();
                // Drains every log record until one second passes with no new message.
                for (string record = records.Take(1000); record != null; record = records.Take(1000))
                {
                    logs.Add(JsonConvert.DeserializeObject<Interface3Log>(record));
                }
                Assert.Contains(logs, log => log.HotelCode == hotel && log.ActionData.RequestData != null && log.ActionData.RequestData.Contains("remark1"));
                Assert.Contains(logs, log => log.HotelCode == hotel && log.ActionData.ResponseData != null && log.ActionData.ResponseData.Contains("job1"));
                // No record may carry an empty response string.
                Assert.DoesNotContain(logs, log => log.ActionData.ResponseData == "");
            }
        }

        [Fact]
        public void FcsErrorLogsInAgainCancelSendsTheOrderAndEmptyIdsSendNothing()
        {
            using (LocalHttpServer fcs = new LocalHttpServer("http://127.0.0.1:18092/"))
            {
                string url = "http://127.0.0.1:18092";
                string hotel = Unique("H"), location = Unique("L");
                // Seeds a cached token so the first job request uses "old" instead of logging in.
                Redis.Db(1).Set(CacheKey.FCSToken + "_" + hotel, "{\"success\":1,\"data\":{\"access_token\":\"old\"}}");
                // Every non-login path answers with an error, which should make the code log in
                // again.
                fcs.Answer = request => request.Path == "/api/security/authenticate"
                    ? "{\"success\":1,\"data\":{\"access_token\":\"new\"}}"
                    : "{\"error\":\"invalid token\"}";

                RR.FCS_PushData("item1", location, "property1", url, "user1", "secret1", hotel, "101", "", "host1");
                Assert.Equal("/api-secure/job/request", fcs.Take().Path);
                Assert.Equal("/api/security/authenticate", fcs.Take().Path);
                string tokenKey = CacheKey.FCSToken + "_" + hotel;
                // The lambda turns the cached token into non-null only once it reads "new", so
                // WaitFor keeps polling until the refresh is stored.
                Assert.NotNull(WaitFor(() => Redis.Db(1).Get<FCS_ReturnInfo>(tokenKey).data.access_token == "new" ? "new" : null));

                RR.FCS_CancelOrderJob(location, "property1", url, "user1", "secret1", hotel, "101", "order1");
                LocalHttpServer.Request cancel = fcs.Take();
                Assert.Equal("POST", cancel.Method);
                Assert.Equal("/api-secure/job/order/order1/cancelled", cancel.Path);
                // The cancel request must use the refreshed token.
                Assert.Equal("new", cancel.Headers["token"]);

                // Calls with an empty item, location or order id must send nothing, checked by one
                // 500 ms wait after all four.
                RR.FCS_PushData("", location, "property1", url, "user1", "secret1", hotel, "101");
                RR.FCS_PushData("item1", "", "property1", url, "user1", "secret1", hotel, "101");
                RR.FCS_CancelOrderJob(location, "property1", url, "user1", "secret1", hotel, "101", "");
                RR.FCS_CancelOrderJob("", "property1", url, "user1", "secret1", hotel, "101", "order1");
                Assert.Null(fcs.Take(500));
            }
        }

        [Fact]
        public void TclSendDataFetchesATokenThenTriggersTheScene()
        {
            using (LocalHttpServer tcl = new LocalHttpServer("http://127.0.0.1:18082/"))
            {
                // Deleting the cached token forces a token request before the scene call.
                Redis.Db(1).Del(CacheKey.TCLToken);
                // A nonzero errno from the token endpoint must stop the flow after the token
                // request.
                tcl.Answer = request => request.Path == "/oauth/token" ? "{\"errno\":40001,\"errmsg\":\"bad app\"}" : "{\"errno\":0}";
                TCLCommon.SendData("1001", "101", "cuid1", "bot1", "scene1");
                Assert.Equal("/oauth/token", tcl.Take().Path);
                Assert.Null(tcl.Take(500));

                tcl.Answer = request => request.Path == "/oauth/token" ? "{\"errno\":0,\"data\":{\"access_token\":\"tcl1\"}}" : "{\"errno\":0}";

                // The dictionary supplies the scene's extra url parameter.
                TCLCommon.SendData("1001", "101", "cuid1", "bot1", "scene1", 0, new Dictionary<string, string> { { "url", "http://127.0.0.1/welcome" } });

                LocalHttpServer.Request token = tcl.Take();
                Assert.Equal("GET", token.Method);
                Assert.Equal("appid", token.Query["app_id"]);
                Assert.Equal("appsecret", token.Query["app_secret"]);
                // A successful token reply must be cached in database 1.
                Assert.Equal("tcl1", Redis.Db(1).Get<TCLToken>(CacheKey.TCLToken).data.access_token);

                LocalHttpServer.Request scene = tcl.Take();
                Assert.Equal("POST", scene.Method);
                Assert.Equal("/open/countercontrol/scene_trigger", scene.Path);
                // The scene call must reuse the cached token as a Bearer header.
                Assert.Equal("Bearer tcl1", scene.Headers["Authorization"]);
                TCLBell bell = JsonConvert.DeserializeObject<TCLBell>(scene.Body);
                Assert.Equal("cuid1", bell.cuid);
                Assert.Equal("scene1", bell.sceneCode);
                Assert.Equal("bot1", bell.botId);
                Assert.Equal("http://127.0.0.1/welcome", bell.@params.url);
            }
        }

        [Fact]
        public void SkyWorthInvokePostsTheEventAndPublishesBothRecords()
        {
            // The endpoint address is fixed, so this listener must own localhost port 9000 while
            // the test runs.
            using (LocalHttpServer tv = new LocalHttpServer("http://localhost:9000/"))
            using (Redis records = new Redis(CacheKey.InvokeHttpInterface))
            {
                tv.Answer = received => "{\"result\":\"ok\"}";
                SkyWorth.Invoke("1001", "101", "auth1", 3);

                LocalHttpServer.Request call = tv.Take();
                Assert.Equal("POST", call.Method);
                Assert.Equal("/api/skyworth", call.Path);
                // The body is form-encoded; the event number arrives as the text "3".
                System.Collections.Specialized.NameValueCollection form = HttpUtility.ParseQueryString(call.Body);
                Assert.Equal("101", form["room"]);
                Assert.Equal("3", form["event"]);
                Assert.Equal("auth1", form["authCode"]);

                // Two log records are expected in order, the request first and then the response.
                Interface3Log request = JsonConvert.DeserializeObject<Interface3Log>(records.Take());
                Assert.Contains("auth1", request.ActionData.RequestData);
                Interface3Log response = JsonConvert.DeserializeObject<Interface3Log>(records.Take());
                Assert.Equal("{\"result\":\"ok\"}", response.ActionData.ResponseData);
            }
        }
    }
}
