namespace CommonEntity
{
    /// <summary>
    /// 声网日志[规则:调用声网的日志规范]
    /// </summary>
    public struct ShengJi_Log
    {
        /// <summary>
        /// 酒店id
        /// </summary>
        public string hotel_id { get; set; }
        /// <summary>
        /// 设备id，包括手机，电视等
        /// </summary>
        public string device_id { get; set; }
        /// <summary>
        /// 房间号
        /// </summary>
        public string room_id { get; set; }
        /// <summary>
        /// 触发UDP的时间戳
        /// </summary>
        public long ts_ms { get; set; }
        /// <summary>
        /// 是否调用声网
        /// 0/1为是否向指定的远端地址是否成功发出提示
        /// </summary>
        public int is_send { get; set; }
        /// <summary>
        /// 发送的UDP包体
        /// </summary>
        public byte[] udp_raw { get; set; }
        /// <summary>
        /// 表明本次调用的结果信息，如错误码，失败原因
        /// </summary>
        public object extra { get; set; }
        /// <summary>
        /// 发送端的地址
        /// </summary>
        public string remote_endpoint { get; set; }
        /// <summary>
        /// md5
        /// </summary>
        public string md5 { get; set; }
        /// <summary>
        /// 包数
        /// </summary>
        public int partition { get; set; }
        /// <summary>
        /// 文件类型
        /// </summary>
        public int file_type { get; set; }
        /// <summary>
        /// 文件服务器文件路径
        /// </summary>
        public string file_path { get; set; }
        /// <summary>
        /// 升级状态
        ///     0x00 - 成功下载, 开始升级(0)
        ///     0x01 - 数据包 md5 校验失败(1)
        ///     0x02 - 文件操作失败, 打开文件失败(2)
        ///     0x03 - 文件操作失败, 文件写失败(3)
        ///     0x04 - 升级包格式错误(4)
        ///     0x05 - 升级成功(5)
        ///     0x06 or others - 未知错误(6)
        /// </summary>
        public int upgrade_state { get; set; }
        /// <summary>
        /// 当前升级版本
        /// </summary>
        public string app_version { get; set; }
    }
}
