namespace CommonEntity
{
    /// <summary>
    /// Names of shared cache entries. Every reader and writer must use the same value, so changing
    /// one orphans entries already stored under the old name.
    /// </summary>
    public class CacheKey
    {
        //Host INFO, 根据主机号获取到HID
        public static string HostInfo_ByHostNumber = "HostInfo_ByHostNumber";
        //变更中的主机状态
        public static string NewVersionDeviceStatus = "NewVersionDeviceStatus";
        /// <summary>
        /// Set of monitored hosts. IoT infrared hosts use the separate key below, so the two sets
        /// are stored apart.
        /// </summary>
        public static string Key = "monitor_host";
        //新增物联网 红外
        public static string IOTKey = "iot_monitor_host";
        public static string MonitorLogPrefix = "AllLogKey";
        /// <summary>
        /// Prefix only: the stored key is this text followed by the RCU number.
        /// </summary>
        public static string CarbonVIP_Prefix = "CarbonVIP";//key:CarbonVIP{RCU No}
        /// <summary>
        /// Prefix only: the stored key is this text followed by the room number.
        /// </summary>
        public static string HostModalStatus_Prefix = "HostModalStatusReceiver";//key:HostModalStatusReceiver{Room_Number}
        public static string HostModalStatus_Prefix_ByHostNumber = "HostModalStatus_Prefix_ByHostNumber"; //key:HostModalStatus_Prefix_ByHostNumber
        public static string HostModalStatus_BoolFilterPrefix = "HostModalBoolFilter";//为了去除重复气泡
        /// <summary>
        /// Same layout as the modal status prefix (this text plus the room number), but a separate
        /// entry that holds room status.
        /// </summary>
        public static string RoomStatus_Prefix = "RoomStatusReceiver";  //key:RoomStatusReceiver{Room_Number}
        /// <summary>
        /// 0E and 01 entries get separate prefixes, so each code's state is tracked on its own.
        /// </summary>
        public static string AllReadyDealWith0E_Prefix = "SAME_0E"; //尚未处理的0E cec
        public static string AllReadyDealWith01_Prefix = "SAME_01"; //尚未处理的01 cec
        /// <summary>
        /// This and the next two name the collections looked up by MAC, RCU number and hotel code.
        /// They must stay distinct or one collection overwrites another.
        /// </summary>
        public static string HostInfo_Key_MAC = "HostInfo_Key_MAC";//主机MAC集合
        public static string HostInfo_Key_HostNumber = "HostInfo_Key_HostNumber";//RCU集合
        public static string HotelInfo_Key_Code = "HotelInfo_Key_Code";//酒店集合
        /// <summary>
        /// 主机读卡器占线状态
        /// </summary>
        public static string WebAPIGetRCUStatus = "WebAPIGetRCUStatus";
        /// <summary>
        /// 存储FCS token的缓存
        /// </summary>
        public static string FCSToken = "FCS_Security_Authenticate";
        /// <summary>
        /// 存储TCL token的缓存
        /// </summary>
        public static string TCLToken = "TCL_Security_Authenticate";
        /// <summary>
        /// 升级进度条
        /// </summary>
        public static string UPGradeProgressBar = "UPProgressBar";
        /// <summary>
        /// 发送数据重发次数key
        /// </summary>
        public static string SendDataRepeatKey = "SendDataRepeatKey";
        /// <summary>
        /// 取消台巡检，放行后续指令
        /// </summary>
        public static string LieECOKey = "LieECOKey";
        /// <summary>
        /// 记录取消原因
        /// </summary>
        public static string LieECOTask = "LieECOTask";

        /// <summary>
        /// 时间戳校验KEY
        /// </summary>
        public static string TimeIntercept = "TimeIntercept";
        /// <summary>
        /// 链接开始时间KEY
        /// </summary>
        public static string SyncTimeIntercept = "SyncTimeIntercept";

        /// <summary>
        /// 所有rcu在线状态 
        /// </summary>
        public static string RCUOnLine = "RCUOnLine";

        /// <summary>
        /// 所有读卡器在线状态缓存
        /// </summary>
        public static string TakeCardOnLine = "TakeCardOnLine";

        /// <summary>
        /// 天猫精灵账号授权缓存
        /// </summary>
        public static string TianMaoJingLing = "TianMaoJingLing";

        /// <summary>
        /// 天猫精灵账号授权缓存
        /// </summary>
        public static string TianMaoJingLingQuerryAll = "TianMaoJingLingQuerryAll";

        /// <summary>
        /// 智能设备（主机）小度的语音KEY 
        /// </summary>
        public static string XiaoDuYuYin = "XiaoDuYuYin";
        /// <summary>
        /// TCL AI 语音
        /// </summary>
        public static string TCLYuYin = "TCLYuYin";
        /// <summary>
        /// ETV 语音
        /// </summary>
        public static string ETV_YuYin = "ETV_YuYin";
        /// <summary>
        /// 公共按键通道
        /// </summary>
        public static string PublicKeyboard = "PublicKeyboard";
        /// <summary>
        /// 主机端的帧自增长/缓存变量
        /// </summary>
        public static string HostFrameNo = "HostFrameNo";
        /// <summary>
        ///主机版本11开始，反向控制毫秒表
        /// </summary>
        public static string PowerSupply = "PowerSupply";
        /// <summary>
        /// 读取门锁的电池电压/针对v1.1及以上
        /// </summary>
        public static string LockVoltage = "LockVoltage";
        /// <summary>
        /// 主机周边环境温度/针对v1.1及以上
        /// </summary>
        public static string HostTemp = "HostTemp";
        /// <summary>
        /// 存储主机所用能耗
        /// </summary>
        public static string NengHao = "NengHao";
        /// <summary>
        /// 可视化平台全量数据同步
        /// </summary>
        public static string SyncRoomStatus = "SyncRoommStatus";
        /// <summary>
        /// 存储光锁开启，脉冲开启等指令
        /// </summary>
        public static string ServiceInfoOther = "ServiceInfoOther";
        /// <summary>
        /// 小度带来CEC问题，借助REIDS异步任务实现恢复电视信号
        /// </summary>
        public static string InvokeHttpInterface = "redis-invoke_httpinterface";
        /// <summary>
        /// 小度缓存更新时间
        /// </summary>
        public static string XiaoDuCacheUpdate = "XiaoDuCacheUpdate";
        /// <summary>
        /// 投川视频投屏(存储酒店码/房间号与设备id映射关系)
        /// </summary>
        public static string TouChuanKey = "TouChuanKey";
        /// <summary>
        /// 投川服务数据REDIS写入KEY: 主机号根据rda board model 类型匹配对应设备ID
        /// </summary>
        public static string HostId_HostNumber = "HostId_HostNumber";
        /// <summary>
        /// 投川服务数据REDIS写入KEY: 主机号根据rda board model 类型匹配对应房间号
        /// </summary>
        public static string RoomNumber_HostNumber = "RoomNumber_HostNumber";
        /// <summary>
        /// 定时上传数据自动增长 
        /// </summary>
        public static string DingShiReportData = "TimerReportData";
        /// <summary>
        /// LM空调控制器标识
        /// </summary>
        public static string KT_Timer_Controller = "KT_Timer_Controller";
        /// <summary>
        /// 保洁设置触发次数
        /// </summary>
        public static string CleanFCS_TriggerCount = "CleanFCS_TriggerCount";
        /// <summary>
        /// FCS自动处理订单时间
        /// </summary>
        public static string FCSOrder = "FCSOrder";
        /// <summary>
        /// FCS订单暂存 ORDERNO_HOSTNUMBER(订单号_主机号)
        /// </summary>
        public static string FCSRoom_Mapping_Order = "FCS_R_M_O";
        /// <summary>
        /// 预警KEY
        /// </summary>
        public static string KongTiaoAlert = "KT#Alert";

        public static string WebChatDeviceFault = "WXFault";

        public static string DuOSToken = "DuOSToken";
        /// <summary>
        /// 宣筑KAFKA消息Topic
        /// </summary>
        public static string XuanZhuKafka = "XZ_DeviceStatusChange";

        /// <summary>
        /// FaultKey
        /// </summary>
        public static string FaultKey_ = "FaultKey_";
        /// <summary>
        /// 推送至消息队列的的设备状态开始Key，此Key用于批量推送时，以10分钟为单位计算
        /// </summary>
        public static string ServerStartTime = "ServerStartTime";
        /// <summary>
        /// 机位特殊处理
        /// </summary>
        public static string JiNan_SelviNex_Spec = "jntp_spec";
        /// <summary>
        /// 当前设备数量
        /// </summary>
        public static string DianLiang = "DL";

    }
}
