using System;

namespace Common
{
    /// <summary>
    /// 时间戳工具
    /// </summary>
    public static class TimeHelper
    {
        /// <summary>
        /// DateTime转Unix时间戳（秒）
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static long DateTimeToStamp(DateTime time)
        {
            return new DateTimeOffset(time).ToUnixTimeSeconds();
        }
    }
}
