/*
 * Carries forwarded data and broadcasts it. ForkSystem bundles a remote endpoint string, a raw
 * byte payload and a timestamp. Fork_Function.PublishData turns any object into JSON and publishes
 * it on a fixed Redis channel through CSRedisCacheHelper.
 */
using Common;
using Domain;
using Newtonsoft.Json;
using System;

namespace CommonEntity
{
    public class ForkSystem
    {
        private string _endPoint;
        public string EndPoint
        {
            get { return _endPoint; }
            set { _endPoint = value; }
        }

        private byte[] _data;

        public byte[] Data
        {
            get { return _data; }
            set { _data = value; }
        }

        private DateTime _currentTime;

        public DateTime CurrentTime
        {
            get { return _currentTime; }
            set { _currentTime = value; }
        }

    }
    public class Fork_Function
    {
        /// <summary>
        /// 发布开房数据  
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        public static void PublishData<T>(T data) {
            // Serializes with Newtonsoft defaults, so a byte[] such as ForkSystem.Data becomes a
            // Base64 string and a null argument becomes the text null.
            string msg = JsonConvert.SerializeObject(data);
            CSRedisCacheHelper.Publish("redis-forksystemdata", msg);
        }

    }
}
