using System;
using System.Diagnostics;

namespace Common
{
    /// <summary>
    /// CPU使用率与高精度时间
    /// </summary>
    public static class CPUData
    {
        /// <summary>
        /// Kept for the life of the process, so each reading after the first covers the time since
        /// the previous one.
        /// </summary>
        private static PerformanceCounter cpuCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");

        private static readonly DateTime startTime = DateTime.Now;
        private static readonly Stopwatch stopwatch = Stopwatch.StartNew();

        /// <summary>
        /// 获取整机CPU使用率（百分比）
        /// </summary>
        /// <returns></returns>
        public static double GetCPU()
        {
            return cpuCounter.NextValue();
        }

        /// <summary>
        /// 获取当前时间，精度高于毫秒
        /// </summary>
        /// <returns></returns>
        public static DateTime GetNowPrecise()
        {
            return startTime.AddTicks(stopwatch.Elapsed.Ticks);
        }
    }
}
