namespace Domain.IoTOpenAIEntity
{
    /// <summary>
    ///回调请求
    /// </summary>
    public class Request
    {
        /// <summary>
        /// 分配的App Id
        /// </summary>
        public string appId { get; set; }

        /// <summary>
        /// 13位时间戳
        /// </summary>
        public long timestamp { get; set; }

        /// <summary>
        /// 自定义随机数 仅数字
        /// </summary>
        public string rand { get; set; }

        /// <summary>
        /// 签名
        /// </summary>
        public string sign { get; set; }

        /// <summary>
        /// 请求ID (同一次交互请求ID不变，多次请求不一样）
        /// </summary>
        public string requestId { get; set; }

        /// <summary>
        /// 执行的插座操作类
        /// </summary>
        public string skill { get; set; }

        /// <summary>
        /// 酒店ID
        /// </summary>
        public string hotelId { get; set; }

        /// <summary>
        /// 房间号
        /// </summary>
        public string roomNumber { get; set; }
        
        /// <summary>
        /// 区域
        /// </summary>
        public string location { get; set; }
     
        /// <summary>
        /// 设备
        /// </summary>
        public string device { get; set; }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string deviceName { get; set; }
        /// <summary>
        /// 指令类型
        /// </summary>
        public string insType { get; set; }
        /// <summary>
        /// 指令值
        /// </summary>
        public string value { get; set; }
        /// <summary>
        /// 范围
        /// </summary>
        public string range { get; set; }
        /// <summary>
        /// 语音文本
        /// </summary>
        public string text { get; set; }
        /// <summary>
        /// 场景名称
        /// </summary>
        public string sceneName { get; set; }
    }
}
