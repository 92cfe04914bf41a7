namespace Domain.IoTOpenAIEntity
{
    /// <summary>
    /// 回调响应
    /// </summary>
    public class Response
    {
        /// <summary>
        /// 响应结果
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 响应结果描述
        /// </summary>
        public string  msg { get; set; }
        /// <summary>
        /// 请求ID
        /// </summary>
        public string requestId { get; set; }
        /// <summary>
        /// 13位时间戳
        /// </summary>
        public long timestamp { get; set; }
    }
}
