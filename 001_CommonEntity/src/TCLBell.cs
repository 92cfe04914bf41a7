namespace CommonEntity {
    /// <summary>
    /// 请求TCL智慧家庭的参数设置
    /// MQTT必传字段：
    ///     请通过开放平台接口
    ///     https://console.tcljiaan.com:2688/#/apilist 
    ///     先创建账号，应用，应用权限审核，完成后可获取相关参数
    ///     使用流程参考以下文档：
    ///     https://open.ai.tcl.com/#/overview/service-intro
    /// </summary>
    public class TCLBell {
        /// <summary>
        /// TCL智慧屏的唯一标识
        /// </summary>
        public string cuid { get; set; }
        /// <summary>
        /// TCL智慧屏场景标识符
        /// </summary>
        public string sceneCode { get; set; }
        /// <summary>
        /// technical ability Id
        /// </summary>
        public string botId { get; set; }
        /// <summary>
        /// 其他客制化参数
        /// </summary>
        public TCLBellParams @params { get; set; }
    }
    /// <summary>
    /// Only url is carried. Other entries in SendData's extra_params reach the request log but
    /// never the scene_trigger body.
    /// </summary>
    public class TCLBellParams {
        public string url { get; set; }
    }
}
