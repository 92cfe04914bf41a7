/*
 * Two mutable counter holders. UDPPackageCount pairs a running total with per-key counts in a
 * ConcurrentDictionary. UDPPackage adds a command-type label, free-form string extras and a
 * removal time kept as text. Neither class creates its dictionaries, so those properties are null
 * until a caller assigns them.
 */
using System.Collections.Concurrent;

namespace Common
{    
    public class UDPPackageCount
    {
        private long totalCount;
        /// <summary>
        /// 消息总条数
        /// </summary>
        public long Count
        {
            // A plain backing field, so "Count++" through this property is a separate read and
            // write.
            get { return totalCount; }
            set { totalCount = value; }
        }

        private ConcurrentDictionary<string, long> _FenLei;
        /// <summary>
        /// 消息分类计数
        /// </summary>
        public ConcurrentDictionary<string, long> FenLei
        {
            // Per-key operations on the dictionary are thread-safe, and its AddOrUpdate can change
            // a key's count in one call.
            get { return _FenLei; }
            set { _FenLei = value; }
        }
    }


    /// <summary>
    /// 统计实体
    /// </summary>
    public class UDPPackage
    {
        private string commandType;
        /// <summary>
        /// 统计类型名称
        /// </summary>
        public string CommandType
        {
            get { return commandType; }
            set { commandType = value; }
        }

        private long totalCount;
        /// <summary>
        /// 收到消息总条数
        /// </summary>
        public long TotalCount
        {
            // Like Count above, an ordinary long property with no synchronization of its own.
            get { return totalCount; }
            set { totalCount = value; }
        }


        private ConcurrentDictionary<string, long> Fenlei;
        /// <summary>
        /// 消息分类计数
        /// </summary>
        public ConcurrentDictionary<string, long> FenLei
        {
            get { return Fenlei; }
            set { Fenlei = value; }
        }

        /// <summary>
        /// 其他补充数据
        /// </summary>
        private ConcurrentDictionary<string, string> extraData;

        /// <summary>
        /// Free-form key/value text attached to the entry; nothing here sets or reads it.
        /// </summary>
        public ConcurrentDictionary<string, string> ExtraData
        {
            get { return extraData; }
            set { extraData = value; }
        }

        /// <summary>
        /// 删除时间
        /// </summary>
        private string removeTime;
        /// <summary>
        /// Stored as a string, so its format is whatever the assigning code writes.
        /// </summary>
        public string RemoveTime
        {
            get { return removeTime; }
            set { removeTime = value; }
        }
    }
}
