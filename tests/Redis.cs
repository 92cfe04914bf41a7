using System;
using System.Collections.Concurrent;
using System.Threading;
using CSRedis;

namespace Tests
{
    /// <summary>
    /// The local Redis server as the tests see it: one database, or one channel's messages.
    /// </summary>
    public sealed class Redis : IDisposable
    {
        private static readonly ConcurrentDictionary<int, CSRedisClient> databases = new ConcurrentDictionary<int, CSRedisClient>();

        public static CSRedisClient Db(int database)
        {
            return databases.GetOrAdd(database, db => new CSRedisClient("127.0.0.1:6379,defaultDatabase=" + db));
        }

        private readonly CSRedisClient client = new CSRedisClient("127.0.0.1:6379");
        private readonly BlockingCollection<string> messages = new BlockingCollection<string>();
        private readonly CSRedisClient.SubscribeObject subscription;

        /// <summary>
        /// Subscribes to the channel and returns once the subscription is in place.
        /// </summary>
        public Redis(string channel)
        {
            subscription = client.Subscribe((channel, message =>
            {
                if (message.Body != "")
                {
                    messages.Add(message.Body);
                }
            }));
            while (client.Publish(channel, "") == 0)
            {
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The next message, or null when none comes within the time.
        /// </summary>
        public string Take(int milliseconds = 10000)
        {
            messages.TryTake(out string message, milliseconds);
            return message;
        }

        public void Dispose()
        {
            subscription.Dispose();
            client.Dispose();
        }
    }
}
