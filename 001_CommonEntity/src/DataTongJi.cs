/*
 * Keeps process-wide statistics in static members, so every caller in the process shares the same
 * concurrent collections and counters. InvokeCount keeps a per-module message count for the
 * current hour in Redis partition 1 by reading the stored value, adding one and writing it back
 * with a lifetime. The search helpers find a short sequence inside a longer list by sliding a
 * window one position at a time, and CeShi runs the byte version against a fixed sample.
 */
using Common;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace CommonEntity
{
    public class DataTongJi
    {
        /// <summary>
        /// 总计数
        /// </summary>
        public static ConcurrentDictionary<string, UDPPackageCount> TotalCount = new ConcurrentDictionary<string, UDPPackageCount>();


        /// <summary>
        /// CPU数据
        /// </summary>
        public static ConcurrentBag<double> CPU_Data = new ConcurrentBag<double>();


        /// <summary>
        /// 有丢包警告的HOST
        /// </summary>
        public static ConcurrentDictionary<string/*hotelcode*/, ConcurrentBag<string>/*hostnumber*/> BlockLowerMachineList = new ConcurrentDictionary<string, ConcurrentBag<string>>();


        private static log4net.ILog logger = log4net.LogManager.GetLogger(typeof(DataTongJi));


        /// <summary>
        /// 被插取电插的host
        /// </summary>
        public static ConcurrentBag<string>  ZeroX19_PassHotelCode= new ConcurrentBag<string>();


        /// <summary>
        /// RCU上线的HOST
        /// </summary>
        public static ConcurrentDictionary<string/*hostnumber*/, RCUOnLineExtra> ONLINERCU= new ConcurrentDictionary<string, RCUOnLineExtra>();


        /// <summary>
        /// 取电插插的HOST
        /// </summary>
        public static ConcurrentDictionary<string, MTakeCardData> TakeCardOnLine = new ConcurrentDictionary<string, MTakeCardData>();

        /// <summary>
        /// Status byte for one host and hotel, with its last update time; used as the value type of
        /// TakeCardOnLine.
        /// </summary>
        public class MTakeCardData
        {
            public string HostNUMBER { get; set; }

            public string HotelCode { get; set; }

            public byte Status { get; set; }

            public DateTime LastUpdateTime { get; set; }
        }


        public class OtherServiceInfo
        {

            public string HotelCode { get; set; }

            public string HostNumber { get; set; }

            public string Address { get; set; }

            public UInt16 StatusReceiver { get; set; }

            public DateTime LastUpdateTime { get; set; }


        }


        /// <summary>
        /// 在线用户
        /// </summary>
        public static ConcurrentDictionary<string/*IP*/, OnLineUser> OnLineUserList_IP = new ConcurrentDictionary<string, OnLineUser>();


        /// <summary>
        /// 定义期望丢包数value default 0
        /// </summary>
        public static long DefineLostPackage = 0;


        /// <summary>
        /// 记录实际丢包了多少value
        /// </summary>
        public static long RecordLostPackage = 0;


        /// <summary>
        /// 丢包时间默认60秒
        /// </summary>
        public static int LostPackage_Interval = 60;


        /// <summary>
        /// 记录报文数量
        /// </summary>
        /// <param name="ModuleName"></param>
        public static void InvokeCount(string ModuleName)
        {
            // Any exception from building the key or from the Redis calls is swallowed, so
            // counting never interrupts the caller and a failed increment is simply lost.
            try
            {

                // Month, day and hour are not zero-padded, so month 3 and hour 9 give "-3-" and
                // "#9"; a new key begins each hour, which keeps one counter per module per hour.
                string Key = ModuleName + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + "#" + DateTime.Now.Hour;

                long valueCount = CSRedisCacheHelper.Get_Partition<long>(Key, 1);

                // A read of 0 is taken as a key not yet counted, so the count starts at 1.
                if (valueCount == 0)
                {
                    // Both branches pass the same 2 * 60 lifetime, so every write renews the key's
                    // expiry.
                    CSRedisCacheHelper.Set_PartitionWithTime(Key, 1L, 2 * 60, 1);
                }
                else
                {
                    valueCount = valueCount + 1;
                    CSRedisCacheHelper.Set_PartitionWithTime(Key, (valueCount), 2 * 60, 1);
                }

            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// 这是一个测试请不要调用此方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <param name="subsequence"></param>
        /// <returns></returns>

        public static bool ContainsSubsequence<T>(List<T> source, List<T> subsequence)
        {
            if (subsequence.Count == 0) return true; // 空子序列视为匹配

            if (source.Count < subsequence.Count) return false; // 长度不足直接短路

            // 窗口滑动查找
            for (int i = 0; i <= source.Count - subsequence.Count; i++)
            {
                // GetRange copies each window before SequenceEqual compares it; for source
                // {1,2,3,4} and subsequence {3,4}, windows start at 0, 1 and 2, and the one at 2
                // matches.
                var window = source.GetRange(i, subsequence.Count);
                if (window.SequenceEqual(subsequence))
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Searches a fixed 20-byte sample for 0x4, 0x0, 0x1, which FindAllMatches finds at indices
        /// 2, 8 and 14.
        /// </summary>
        public static void CeShi()
        {
            List<byte>FullData = new List<byte>() { 0x1, 0x2, 0x4, 0x0, 0x1, 0xff, 0xff, 0xff, 0x4, 0x0, 0x1, 0xaa, 0xbb, 0xcc, 0x4, 0x0, 0x1, 0xcc, 0xdd, 0x1 };
            List<byte>target= new List<byte>() { 0x4, 0x0, 0x1 };

            var ss = FindAllMatches(FullData, target);
            if (ss.Count > 0)
            {
                Console.WriteLine("找到匹配的序列：");
                foreach (var index in ss)
                {
                    var start = index;
                    // The slice runs from the match through up to three bytes after it, clipped to
                    // the list length: for index 14, end = min(14 + 3 + 3, 20) = 20, giving bytes
                    // 14 to 19.
                    var end = Math.Min(index + target.Count + 3, FullData.Count);
                    var range = FullData.GetRange(start, end - start);
                }
            }
            else
            {
                Console.WriteLine("未找到匹配的序列");
            }


        }


        /// <summary>
        /// 这是一个测试请不要调用此方法
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static List<int> FindAllMatches(List<byte> source, List<byte> target)
        {
            var results = new List<int>();
            // Unlike ContainsSubsequence, an empty target yields no matches rather than a success.
            if (target.Count == 0 || source.Count < target.Count)
                return results;

            // The start index advances by one even after a hit, so overlapping matches are all
            // reported: target {1,1} in {1,1,1} gives [0, 1].
            for (int i = 0; i <= source.Count - target.Count; i++)
            {
                // 检查是否匹配（支持 byte 类型的快速比较）
                bool isMatch = true;
                for (int j = 0; j < target.Count; j++)
                {
                    // Comparison stops at the first differing byte; i + j stays in range because i
                    // never exceeds source.Count - target.Count.
                    if (source[i + j] != target[j])
                    {
                        isMatch = false;
                        break;
                    }
                }

                if (isMatch)
                {
                    results.Add(i);
                }
            }

            return results;
        }

       
    }
}
