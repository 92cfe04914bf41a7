/*
 * Drives the senders in the Common library against real endpoints on this machine: a mosquitto_sub
 * child process on the local broker, a bound UDP socket, and LocalHttpServer instances on fixed
 * loopback ports that record what arrives. Each test checks the wire form (method, path, headers,
 * body fields, byte layout or signature) rather than only return values. Several tests set static
 * base URLs, and others rely on the senders' own target addresses matching these ports. Ports
 * 18081 and 18094 are also used with nothing listening, to check the failure results.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Routing;
using Aliyun.Acs.Core.Exceptions;
using Common;
using CommonEntity;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The senders: MQTT, UDP log, HTTP helper, FreeGo, JSON post, log report, host number,
    /// RalreVio login and SMS, against listeners of the tests' own and the local mosquitto broker.
    /// </summary>
    public class NetworkJobsTests
    {
        [Fact]
        public void MqttPublishReachesASubscriberOnTheLocalBroker()
        {
            // stdbuf -oL line-buffers the subscriber's output so each line arrives at once.
            // mosquitto_sub takes one message (-C 1), gives up after 10 s (-W 10), and with -d
            // prints debug lines such as SUBACK and ones beginning "Client ".
            ProcessStartInfo start = new ProcessStartInfo("stdbuf", "-oL mosquitto_sub -h 127.0.0.1 -t hotel/test -C 1 -W 10 -d")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (Process subscriber = Process.Start(start))
            {
                // Publishing before SUBACK could reach the broker before the subscription exists,
                // and the message would be missed.
                while (!subscriber.StandardOutput.ReadLine().Contains("SUBACK"))
                {
                }

                BLWMQTT.StartMqtt();
                BLWMQTT.MQTTPublishData("hotel/test", "{\"room\":\"101\"}");

                // The payload is the last non-empty line that is not a "Client " debug line.
                Assert.Equal("{\"room\":\"101\"}", subscriber.StandardOutput.ReadToEnd().Split('\n').Last(line => line.Length > 0 && !line.StartsWith("Client ")));
            }
        }

        [Fact]
        public void UdpLogDatagramIsLaidOutAsTheCodeSaysAndIdsWrap()
        {
            // The test expects UDPLogServer to send to port 45000. The 10 s receive timeout turns
            // a missing datagram into a failure instead of a hang.
            using (UdpClient server = new UdpClient(new IPEndPoint(IPAddress.Loopback, 45000)))
            {
                server.Client.ReceiveTimeout = 10000;
                UDPLogServer.Init();
                IPEndPoint from = null;

                // The expected layout for this call: byte 0 is 0xAA, bytes 1-2 the message ID,
                // bytes 3-10 a double of milliseconds since 1970, and bytes 11-13 the 70000 as
                // 0x01 0x11 0x70, big-endian. Byte 14 is the 3, bytes 15-16 the text length 5,
                // bytes 17-21 "hello" and byte 22 0x55, 23 bytes in all.
                UDPLogServer.AddMessage(70000, 3, "hello");
                byte[] datagram = server.Receive(ref from);
                Assert.Equal(0xAA, datagram[0]);
                double milliseconds = BitConverter.ToDouble(datagram, 3);
                // The time must fall within the last minute, counted from 1970 using local time.
                Assert.InRange(milliseconds, (DateTime.Now - new DateTime(1970, 1, 1)).TotalMilliseconds - 60000, (DateTime.Now - new DateTime(1970, 1, 1)).TotalMilliseconds);
                Assert.Equal(new byte[] { 0x01, 0x11, 0x70, 3, 0x00, 0x05 }, datagram.Skip(11).Take(6));
                Assert.Equal("hello", Encoding.UTF8.GetString(datagram, 17, 5));
                Assert.Equal(0x55, datagram[22]);
                Assert.Equal(23, datagram.Length);

                // MAX_Id is private, so it is read through reflection; each new MessagesData
                // raises it, until it reaches 65535.
                FieldInfo maxId = typeof(MessagesData).GetField("MAX_Id", BindingFlags.NonPublic | BindingFlags.Static);
                while ((int)maxId.GetValue(null) < ushort.MaxValue)
                {
                    new MessagesData();
                }
                UDPLogServer.AddMessage(1, 1, "");
                datagram = server.Receive(ref from);
                // After 65535 the test expects the ID in bytes 1-2 to be 1, so the counter wraps
                // around.
                Assert.Equal(new byte[] { 0x00, 0x01 }, datagram.Skip(1).Take(2));
            }
        }

        [Fact]
        public void HttpHelperSendsEachMethodWithItsHeadersAndBody()
        {
            // The + prefix accepts requests for any host name, which the Aliyun call below needs
            // because it sends its own Host header.
            using (LocalHttpServer server = new LocalHttpServer("http://+:18093/"))
            {
                string url = "http://127.0.0.1:18093/api";
                // Echoing the method lets each helper's return value show which verb arrived.
                server.Answer = request => request.Method + " answered";

                Assert.Equal("GET answered", HttpWebRequestHelper.GetWebRequest(url));
                LocalHttpServer.Request get = server.Take();
                Assert.Equal("application/json", get.Headers["Content-Type"]);

                Assert.Equal("PUT answered", HttpWebRequestHelper.PutWebRequest(url, "{\"a\":1}"));
                LocalHttpServer.Request put = server.Take();
                Assert.Equal("{\"a\":1}", put.Body);
                Assert.Equal("application/json", put.Headers["Content-Type"]);

                Assert.Equal("POST answered", HttpWebRequestHelper.PostWebRequest(url, "{\"b\":2}"));
                LocalHttpServer.Request post = server.Take();
                Assert.Equal("{\"b\":2}", post.Body);
                Assert.Equal("application/json", post.Headers["Content-Type"]);

                Assert.Equal("POST answered", HttpWebRequestHelper.PostWebRequest(url, "Bearer abc", "c=3"));
                LocalHttpServer.Request form = server.Take();
                Assert.Equal("c=3", form.Body);
                Assert.Equal("Bearer abc", form.Headers["Authorization"]);
                Assert.Equal("application/x-www-form-urlencoded", form.Headers["Content-Type"]);

                // The Host header names another host than the URL, yet the request still reaches
                // this server by address.
                Assert.Equal("POST answered", HttpWebRequestHelper.PostAliOpenApi(url, "acs key:sign", "d=4"));
                LocalHttpServer.Request ali = server.Take();
                Assert.Equal("d=4", ali.Body);
                Assert.Equal("openapi.aligenie.com", ali.Headers["Host"]);
                Assert.Equal("acs key:sign", ali.Headers["Authorization"]);
                Assert.Equal("ImportHotelConfig", ali.Headers["x-acs-action"]);
                Assert.Equal("ip_1.0", ali.Headers["x-acs-version"]);
                // x-acs-date must be UTC in exactly this format and fall within the last minute.
                DateTime date = DateTime.ParseExact(ali.Headers["x-acs-date"], "yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
                Assert.InRange(date, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);
                HttpWebRequestHelper.PostAliOpenApi(url, "acs key:sign", "d=4");
                // Two calls in a row must carry different nonces.
                Assert.NotEqual(ali.Headers["x-acs-signature-nonce"], server.Take().Headers["x-acs-signature-nonce"]);
            }
        }

        [Fact]
        public void SignaturesMatchValuesWorkedOutOutsideTheCode()
        {
            RouteValueDictionary aliyun = new RouteValueDictionary();
            aliyun["Timestamp"] = "2026-12-13T12:00:00Z";
            // Holds a space, '*' and '~', characters that URL encoders treat differently, so the
            // expected value also fixes which percent-encoding the signature uses.
            aliyun["SignName"] = "a b*~";
            aliyun["Action"] = "SendSms";
            aliyun["PhoneNumbers"] = "13800000000";
            Assert.Equal("mP8HJ1ETg0XCyLoW1DAgQMoAvXZ=", HttpWebRequestHelper.GetAliyunSignature(aliyun, "secret"));

            RouteValueDictionary freeGo = new RouteValueDictionary();
            freeGo["appid"] = "appid";
            freeGo["timestamp"] = "1765627200";
            freeGo["nonce_str"] = "n1";
            freeGo["device_name"] = "0A1B2C3D4E5F";
            Assert.Equal("ADC6DE18AEEC414723436ABF96911870", HttpWebRequestHelper.GetFreeGoSignature(freeGo, "appsecret"));
        }

        [Fact]
        public void FreeGoDeviceRegisterSignsItsPostAndFailsSoftlyWithNothingListening()
        {
            // Called before any server listens on 18081, so the connection fails and the result
            // carries errcode "-1" rather than an exception.
            Assert.Equal("-1", FreeGoOperation.DeviceRegister("0a-1b-2c-3d-4e-5f").errcode);

            using (LocalHttpServer freeGo = new LocalHttpServer("http://127.0.0.1:18081/"))
            {
                freeGo.Answer = request => "{\"errcode\":\"0\",\"device_secret\":\"s1\"}";
                DeviceRegisterResult result = FreeGoOperation.DeviceRegister("0a-1b-2c-3d-4e-5f");
                Assert.Equal("0", result.errcode);
                Assert.Equal("s1", result.device_secret);

                LocalHttpServer.Request post = freeGo.Take();
                Assert.Equal("/freego", post.Path);
                JObject body = JObject.Parse(post.Body);
                // The MAC "0a-1b-2c-3d-4e-5f" arrives as device_name with the dashes removed and
                // the letters upper-cased.
                Assert.Equal("0A1B2C3D4E5F", (string)body["device_name"]);
                Assert.Equal("appid", (string)body["appid"]);
                // Recomputing the signature from the posted appid, timestamp, nonce_str and
                // device_name with the secret must reproduce sign, which shows these are the
                // fields that get signed.
                RouteValueDictionary signed = new RouteValueDictionary();
                foreach (string key in new[] { "appid", "timestamp", "nonce_str", "device_name" })
                {
                    signed[key] = (string)body[key];
                }
                Assert.Equal(HttpWebRequestHelper.GetFreeGoSignature(signed, "appsecret"), (string)body["sign"]);
            }
        }

        [Fact]
        public void FreeGoUploadServicePostsOnlyForListedHotels()
        {
            using (LocalHttpServer freeGo = new LocalHttpServer("http://127.0.0.1:18081/"))
            {
                // Hotel 1001 produces a post carrying code, room number and key; 2002 produces
                // none within 500 ms.
                FreeGoOperation.UploadService("1001", "101", "clean", "1");
                JObject body = JObject.Parse(freeGo.Take().Body);
                Assert.Equal("1001", (string)body["code"]);
                Assert.Equal("101", (string)body["room_number"]);
                Assert.Equal("clean", (string)body["key"]);

                FreeGoOperation.UploadService("2002", "101", "clean", "1");
                Assert.Null(freeGo.Take(500));
            }
        }

        [Fact]
        public void SendHttpDataPostsJsonAndReturnsTheBodyOrTheError()
        {
            using (LocalHttpServer server = new LocalHttpServer("http://127.0.0.1:18094/"))
            {
                server.Answer = request => "{\"code\":200}";
                Assert.Equal("{\"code\":200}", MyHttp.SendHttpData("http://127.0.0.1:18094/fault", new { HotelCode = "1001" }));
                LocalHttpServer.Request post = server.Take();
                Assert.Equal("POST", post.Method);
                Assert.Equal("1001", (string)JObject.Parse(post.Body)["HotelCode"]);
            }
            // Once the server is disposed the port refuses connections, and SendHttpData returns
            // the error text instead of throwing.
            Assert.Contains("refused", MyHttp.SendHttpData("http://127.0.0.1:18094/fault", new { HotelCode = "1001" }), StringComparison.OrdinalIgnoreCase);
        }

        [Fact]
        public void WebApiDataSendPostsTopicAndPayload()
        {
            using (LocalHttpServer server = new LocalHttpServer("http://127.0.0.1:18083/"))
            {
                LogRecorrd.WebAPI_DataSend(new { Room = "101" }, "debug");
                // The body is form-encoded, so ParseQueryString decodes it; payload holds the
                // object serialized as JSON.
                NameValueCollection form = HttpUtility.ParseQueryString(server.Take().Body);
                Assert.Equal("debug", form["topic"]);
                Assert.Equal("{\"Room\":\"101\"}", form["payload"]);
            }
        }

        [Fact]
        public void GenericHostNumberPostsTheHotel()
        {
            using (LocalHttpServer server = new LocalHttpServer("http://127.0.0.1:18095/"))
            {
                // BaseUrl is static, so this redirect stays in force for the rest of the test
                // process.
                NewDataSQL.BaseUrl = "http://127.0.0.1:18095/";
                NewDataSQL.GenericHOSTNUMBER("7", "1001");
                LocalHttpServer.Request post = server.Take();
                Assert.Equal("/api/Values/GenericHOSTNUMBER", post.Path);
                NameValueCollection form = HttpUtility.ParseQueryString(post.Body);
                Assert.Equal("7", form["HotelID"]);
                Assert.Equal("1001", form["HotelCode"]);
            }
        }

        [Fact]
        public void RalreVioLoginPostsTheUser()
        {
            using (LocalHttpServer server = new LocalHttpServer("http://127.0.0.1:18096/"))
            {
                // The default must be an absolute URL before it is replaced. The replacement has
                // no trailing slash, and the request path must still come out as asserted below.
                Assert.True(Uri.IsWellFormedUriString(RalreVio.BaseUrl, UriKind.Absolute));
                RalreVio.BaseUrl = "http://127.0.0.1:18096";
                new RalreVio().Login();
                LocalHttpServer.Request post = server.Take();
                Assert.Equal("/api/security/authenticate", post.Path);
                JObject user = JObject.Parse(post.Body);
                // The posted user has an empty username, an empty password and oauth_id 1.
                Assert.Equal("", (string)user["username"]);
                Assert.Equal("", (string)user["password"]);
                Assert.Equal(1, (int)user["oauth_id"]);
            }
        }

        [Fact]
        public void VerifySmsGoesThroughTheSmsServiceAndRefusesNoNumber()
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            // Output is captured because the helper reports the number and template parameters on
            // the console; the old writer is restored in finally.
            Console.SetOut(output);
            try
            {
                AliyunSMSHelper.SendVerifySMS("13800000000", "4321");
                // An empty number makes the SMS client throw ClientException.
                Assert.Throws<ClientException>(() => AliyunSMSHelper.SendVerifySMS("", "4321"));
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("13800000000", output.ToString());
            Assert.Contains("{'code':'4321'}", output.ToString());
        }
    }
}
