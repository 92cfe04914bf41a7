using System.Collections.Concurrent;
using System.Configuration;
using CSRedis;

namespace Common
{
    /// <summary>
    /// Redis缓存。partition is the Redis database number, and every time is in minutes. The
    /// server comes from the appSettings key redis_server.
    /// </summary>
    public static class CSRedisCacheHelper
    {
        private static readonly string redisServer = ConfigurationManager.AppSettings["redis_server"];

        /// <summary>
        /// One client per database, made on first use.
        /// </summary>
        private static ConcurrentDictionary<int, CSRedisClient> clients = new ConcurrentDictionary<int, CSRedisClient>();

        private static CSRedisClient Client(int partition)
        {
            return clients.GetOrAdd(partition, db => new CSRedisClient(redisServer + ",defaultDatabase=" + db));
        }

        /// <summary>
        /// 发布消息
        /// </summary>
        public static long Publish(string channel, string message)
        {
            return Client(0).Publish(channel, message);
        }

        /// <summary>
        /// 读取，key不存在时返回default(T)
        /// </summary>
        public static T Get_Partition<T>(string key, int partition)
        {
            return Client(partition).Get<T>(key);
        }

        /// <summary>
        /// 写入，不过期
        /// </summary>
        public static bool Set_Partition<T>(string key, T value, int partition)
        {
            return Client(partition).Set(key, value);
        }

        /// <summary>
        /// 写入，minutes分钟后过期
        /// </summary>
        public static bool Set_PartitionWithTime<T>(string key, T value, int minutes, int partition)
        {
            return Client(partition).Set(key, value, minutes * 60);
        }

        /// <summary>
        /// 写入hash的一个字段，key在minutes分钟后过期
        /// </summary>
        public static bool HMSet(int partition, int minutes, string key, string field, object value)
        {
            CSRedisClient client = Client(partition);
            client.HSet(key, field, value);
            return client.Expire(key, minutes * 60);
        }
    }
}
