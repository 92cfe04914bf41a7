/*
 * Two process-wide static counters, one for all received packets and one for error packets, both
 * starting at zero.
 */
namespace Common
{
    /// <summary>
    /// 外部UDP信号包针对各种类型包收到计数
    /// </summary>
    public class YUANZI_TongJi
    {
        public YUANZI_TongJi()
        {
        }

        public static long TotalReceiveCount = 0;
        public static long TotalErrorPackageReceiveCount = 0;
    }
}
