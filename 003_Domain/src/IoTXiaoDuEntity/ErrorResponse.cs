namespace Domain.IoTXiaoDuEntity
{
    /// <summary>
    /// Error.Payload is a different type from ControlResponse.Payload, even though the names match.
    /// </summary>
    public class Error
    {
        /// <summary>
        /// This type has no members, so it serializes as an empty object.
        /// </summary>
        public class Payload
        {
            //空
        }
        /// <summary>
        /// 全局错误信息
        /// </summary>
        public class ErrorResponse
        {
            /// <summary>
            /// 请求头
            /// </summary>
            public Header header { get; set; }
            /// <summary>
            /// 负载（可能没有）
            /// </summary>
            public Payload payload { get; set; }
        }
    }
}
