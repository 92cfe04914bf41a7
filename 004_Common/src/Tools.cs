/*
 * Small static helpers: an MD5 digest as hex text, a machine code from a network adapter's MAC
 * address, the program directory with a trailing separator, and conversions between DateTime and
 * Unix seconds, the first of which passes straight to TimeHelper.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace Common
{
    /// <summary>
    /// 通用工具
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// MD5加密，32位大写
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string MD5Encrypt(string str)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
                // Each of the 16 hash bytes becomes two uppercase hex digits, so the result is
                // always 32 characters; a byte 0x0A, for example, gives "0A".
                return string.Concat(hash.Select(b => b.ToString("X2")));
            }
        }

        /// <summary>
        /// 机器码：第一块在用的非回环网卡的MAC地址
        /// </summary>
        /// <returns></returns>
        public static string GetMachineCode()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            // With no adapter that is both up and not loopback the code is the empty string;
            // otherwise it is the MAC as bare hex digits with no separators, from the first such
            // adapter in the order the system lists them.
            return nic == null ? "" : nic.GetPhysicalAddress().ToString();
        }

        /// <summary>
        /// 程序所在目录，以分隔符结尾
        /// </summary>
        /// <returns></returns>
        public static string GetApplicationPath()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            return path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? path : path + System.IO.Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// DateTime转Unix时间戳（秒）
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static long GetCurrentTimeStamp(DateTime time)
        {
            return TimeHelper.DateTimeToStamp(time);
        }

        /// <summary>
        /// Unix时间戳（秒）转本地时间
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <returns></returns>
        public static DateTime GetCurrentDateTime(long timeStamp)
        {
            // The result is in the machine's local time zone, so one stamp gives different clock
            // times on machines in different zones.
            return DateTimeOffset.FromUnixTimeSeconds(timeStamp).LocalDateTime;
        }
    }
}
