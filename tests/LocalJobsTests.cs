/*
 * Tests that call the domain and common libraries in process, with no network: licence-check
 * messages, issuing and checking JWTs, byte subsequence search, Rokid capability lists, entity
 * equality, a JSON timestamp field, and a memory stream whose Close can be turned off. Tests that
 * print redirect Console.Out and put the old writer back in a finally block, so later tests still
 * write to the real console.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using Common;
using CommonEntity;
using Domain;
using Domain.Rokid.Discovery;
using Jose;
using Newtonsoft.Json;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The parts that need no service: licence refusals, TV tokens, byte search, Rokid
    /// capabilities, entity identity, the voice response's timestamp and the NPOI stream.
    /// </summary>
    public class LocalJobsTests
    {
        /// <summary>
        /// A licence document with every field filled in and the system type left as a {0} slot, so
        /// the test can build licences that differ only in that value.
        /// </summary>
        private const string LicenceXml = "<?xml version=\"1.0\"?><license><data id=\"1\" customerid=\"1\" customer=\"test\" sn=\"sn\" key=\"key\" mac=\"000000000000\" limit=\"1\" start=\"2000-01-01\" end=\"2000-01-02\" systemtypeid=\"{0}\" /></license>";

        [Fact]
        public void LicenceCheckRefusesWhatIsNotAValidLicence()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "License");
            string file = Path.Combine(folder, "dordarel-t3s.lic");
            // Deleting first makes the missing-file branch run even if an earlier run left a file
            // behind; File.Delete does nothing when the file is absent.
            File.Delete(file);
            // result is passed by ref, and each call overwrites it with the message that the next
            // assert checks.
            string result = "";
            Assert.False(MyDes.Validate(ref result));
            Assert.Equal("授权文件不存在！", result);

            Directory.CreateDirectory(folder);
            // Plain text where encrypted data is expected must produce the invalid-file message
            // rather than an exception.
            File.WriteAllText(file, "not an encrypted licence");
            try
            {
                Assert.False(MyDes.Validate(ref result));
                Assert.Equal("无效的授权文件！", result);
            }
            finally
            {
                // Deleted in finally, so a failed assert leaves no file to change the first check
                // on the next run.
                File.Delete(file);
            }

            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes("not an encrypted licence")))
            {
                Assert.False(MyDes.ImportValidate(stream, ref result));
                Assert.Equal("无效的授权文件！", result);
            }

            // With system type 1 the test expects the wrong-system message. With 0 the licence
            // passes that check and is refused on the machine code instead, which fixes the order
            // of the two checks.
            Assert.False(MyDes.Validate(string.Format(LicenceXml, 1), ref result));
            Assert.Equal("授权文件不匹配本系统！", result);
            Assert.False(MyDes.Validate(string.Format(LicenceXml, 0), ref result));
            Assert.Equal("机器码与授权文件不匹配！", result);
            // Text that is not licence XML makes ReadLicense return null rather than throw.
            Assert.Null(MyDes.ReadLicense("not licence xml"));
        }

        [Fact]
        public void TvTokenIsAcceptedUntilItExpires()
        {
            // The argument becomes the username claim, which is read back from the validated
            // token.
            ReturnInfo info = SignKeyCommon.GetTokenData("0A1B2C3D4E5F");
            Assert.Equal(200, info.code);
            Assert.True(SignKeyCommon.TokenValidate(((TokenData)info.data).accessToken, out JWTData data, out int code, out string msg));
            Assert.Equal(200, code);
            Assert.Equal("0A1B2C3D4E5F", data.username);

            // exp is set one minute in the past using the code's own timestamp helper, so it has
            // whatever unit TokenValidate compares against.
            JWTData expired = new JWTData { username = "0A1B2C3D4E5F", exp = Tools.GetCurrentTimeStamp(DateTime.Now.AddMinutes(-1)) };
            // Signed with the configured key, so only the expiry can cause the refusal, code
            // 10042.
            string token = JWT.Encode(expired, Encoding.UTF8.GetBytes(ConfigurationManager.AppSettings["TeltaFen_JWTKey"]), JwsAlgorithm.HS256);
            Assert.False(SignKeyCommon.TokenValidate(token, out data, out code, out msg));
            Assert.Equal(10042, code);

            // Signed with a different key and given a later exp, so the refusal, code 10021, comes
            // from the signature; text that is not a token gives the same code.
            string forged = JWT.Encode(new JWTData { username = "0A1B2C3D4E5F", exp = expired.exp + 3600000 }, Encoding.UTF8.GetBytes("another key"), JwsAlgorithm.HS256);
            Assert.False(SignKeyCommon.TokenValidate(forged, out data, out code, out msg));
            Assert.Equal(10021, code);
            Assert.False(SignKeyCommon.TokenValidate("not a token", out data, out code, out msg));
            Assert.Equal(10021, code);
        }

        [Fact]
        public void ByteSearchFindsEveryMatch()
        {
            // Traced by hand: 0x4,0x0,0x1 starts at indexes 2, 8 and 14. The pair 0x4,0x1 never
            // occurs, because every 0x4 here is followed by 0x0.
            List<byte> source = new List<byte>() { 0x1, 0x2, 0x4, 0x0, 0x1, 0xff, 0xff, 0xff, 0x4, 0x0, 0x1, 0xaa, 0xbb, 0xcc, 0x4, 0x0, 0x1, 0xcc, 0xdd, 0x1 };
            List<byte> target = new List<byte>() { 0x4, 0x0, 0x1 };
            Assert.Equal(new[] { 2, 8, 14 }, DataTongJi.FindAllMatches(source, target));
            Assert.True(DataTongJi.ContainsSubsequence(source, target));
            Assert.False(DataTongJi.ContainsSubsequence(source, new List<byte>() { 0x4, 0x1 }));

            // Edge cases: an empty pattern counts as contained in an empty source, yet
            // FindAllMatches reports no positions for it, and a pattern longer than the source
            // matches nowhere.
            Assert.True(DataTongJi.ContainsSubsequence(new List<byte>(), new List<byte>()));
            Assert.Empty(DataTongJi.FindAllMatches(source, new List<byte>()));
            Assert.False(DataTongJi.ContainsSubsequence(new List<byte>() { 0x4 }, target));
            Assert.Empty(DataTongJi.FindAllMatches(new List<byte>() { 0x4 }, target));

            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            // CeShi reports its result on the console, so the output is captured here and searched
            // below.
            Console.SetOut(output);
            try
            {
                DataTongJi.CeShi();
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("找到匹配的序列", output.ToString());
        }

        [Fact]
        public void RokidCapabilityListsHoldWhatTheyBuild()
        {
            // Assert.Equal compares sequences in order, so each builder must list Switch first and
            // keep its operations in exactly this order.
            Assert.Equal(new[] { "Switch:On,Off" }, Describe(CustomerCapabilities.SwitchCapabilities()));
            Assert.Equal(new[] { "Switch:On,Off", "MotionSwitch:On,Off" }, Describe(CustomerCapabilities.MotionSwitchCapabilities()));
            Assert.Equal(new[] { "Switch:On,Off", "Brightness:Set,SetMax,SetMin,Adjust" }, Describe(CustomerCapabilities.BrightnessCapabilities()));
            Assert.Equal(new[] { "Switch:On,Off", "Temperature:Set,SetMax,SetMin,Adjust", "FanSpeed:Set,SetMax,SetMin,Adjust", "Mode:Auto,Cool,Heat,Fan" }, Describe(CustomerCapabilities.AirCapabilities()));
        }

        /// <summary>
        /// Turns each capability into "interface:op1,op2" for comparison, after asserting that
        /// every one is proactively reported and retrievable.
        /// </summary>
        private static IEnumerable<string> Describe(List<Capabilities> capabilities)
        {
            Assert.All(capabilities, capability => Assert.True(capability.proactivelyReported && capability.retrievable));
            return capabilities.Select(capability => capability.@interface + ":" + string.Join(",", capability.supportedOperations));
        }

        [Fact]
        public void EntitiesAreEqualOnTheirIdentityFieldsOnly()
        {
            // In each row the second object repeats only the identity fields of the first, and the
            // third changes one of them, for example scene ID 2 to 3. So Status, SettingTemp, Port
            // and Name must not affect equality.
            AssertIdentity(new HostScene { HostID = 1, Scene = new RoomTypeScene { ID = 2 }, Status = 1 }, new HostScene { HostID = 1, Scene = new RoomTypeScene { ID = 2 } }, new HostScene { HostID = 1, Scene = new RoomTypeScene { ID = 3 } });
            AssertIdentity(new HostAir { HostID = 1, Modal = new RoomTypeAir { ID = 2 }, SettingTemp = 20 }, new HostAir { HostID = 1, Modal = new RoomTypeAir { ID = 2 } }, new HostAir { HostID = 2, Modal = new RoomTypeAir { ID = 2 } });
            AssertIdentity(new SearchHost { IP = "127.0.0.1", MAC = "00-11", Port = 1 }, new SearchHost { IP = "127.0.0.1", MAC = "00-11" }, new SearchHost { IP = "127.0.0.1", MAC = "00-12" });
            AssertIdentity(new HostModal { HostID = 1, Modal = new RoomTypeModal { ID = 2 }, Status = 1 }, new HostModal { HostID = 1, Modal = new RoomTypeModal { ID = 2 } }, new HostModal { HostID = 1, Modal = new RoomTypeModal { ID = 4 } });
            AssertIdentity(new AlarmSetting { HotelID = 1, Type = 'A', Code = "01", Name = "x" }, new AlarmSetting { HotelID = 1, Type = 'A', Code = "01" }, new AlarmSetting { HotelID = 1, Type = 'B', Code = "01" });
            AssertIdentity(new SysHotelGroup { ID = 1, Name = "x" }, new SysHotelGroup { ID = 1 }, new SysHotelGroup { ID = 2 });
            AssertIdentity(new Group { ID = 1, Name = "x" }, new Group { ID = 1 }, new Group { ID = 2 });
        }

        /// <summary>
        /// Equal objects must have equal hash codes, a changed identity field must break equality,
        /// and comparing with a string must return false instead of throwing.
        /// </summary>
        private static void AssertIdentity(object entity, object same, object other)
        {
            Assert.True(entity.Equals(same));
            Assert.Equal(entity.GetHashCode(), same.GetHashCode());
            Assert.False(entity.Equals(other));
            Assert.False(entity.Equals("another type"));
        }

        [Fact]
        public void VoiceResponseKeepsAMillisecondTimestamp()
        {
            // 1765627200000 is above int.MaxValue (2147483647), so the field must be 64-bit to
            // keep the value unchanged.
            Domain.IoTFerErEntity.Response response = JsonConvert.DeserializeObject<Domain.IoTFerErEntity.Response>("{\"timestamp\":1765627200000}");
            Assert.Equal(1765627200000, response.timestamp);
        }

        [Fact]
        public void NpoiStreamStaysOpenOnCloseUnlessAllowed()
        {
            // With AllowClose false, Close leaves the stream usable, so the write succeeds and
            // Length becomes 1. Once AllowClose is true, Close disposes the stream and writes
            // throw.
            NPOIMemoryStream stream = new NPOIMemoryStream { AllowClose = false };
            stream.Close();
            stream.WriteByte(1);
            Assert.Equal(1, stream.Length);

            stream.AllowClose = true;
            stream.Close();
            Assert.Throws<ObjectDisposedException>(() => stream.WriteByte(1));
        }
    }
}
