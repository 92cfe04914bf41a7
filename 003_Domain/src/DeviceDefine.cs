using System.ComponentModel;

namespace Domain
{
    /// <summary>
    /// 设备类型
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// Codes are sparse (0x02, 0x0C, 0x0D, 0x13 and 0x16 are among those missing) and 0 has no
        /// name. Check a raw byte with Enum.IsDefined after casting it. Description holds the
        /// display text.
        /// </summary>
        [Description("主机继电器")]
        Relay = 0x01,
        [Description("弱电输出")]
        LVout = 0x03,
        [Description("服务信息")]
        ServiceInfo = 0x04,
        [Description("窗帘")]
        Curtain = 0x05,
        [Description("开关扩展")]
        SwitchExpand = 0x06,
        [Description("空调")]
        AirConditioner = 0x07,
        [Description("红外感应")]
        InFrared = 0x08,
        [Description("空气质量检测")]
        AirDetect = 0x09,
        [Description("插卡取电")]
        CardPower = 0x0A,
        [Description("地暖")]
        FloorHot = 0x0B,
        [Description("扩展继电器")]
        Expand = 0x0E,
        [Description("电视")]
        TV = 0x0F,
        [Description("LED调光")]
        Dimmer = 0x10,
        [Description("可控硅调光")]
        Traic = 0x11,
        [Description("灯带调光")]
        Strip = 0x12,
        [Description("PWM调光")]
        PWMDimmer = 0x17,
        [Description("PWM扩展")]
        PWMExpand = 0x18,
        /// <summary>
        /// Declared after 0x18 although its code is lower. Declaration order is not code order, so
        /// do not list types by position.
        /// </summary>
        [Description("音乐")]
        Music = 0x15,
        [Description("微信锁")]
        WXLock = 0x14,
        [Description("PB LED")]
        PBLED = 0x19,
        [Description("485A9IO继电器")]
        A9IORelay = 0x1C,
        [Description("PB20")]
        PB20 = 0x1E,
        [Description("PB20-LD")]
        PB20_LD = 0x1F,
        [Description("PB20-LS")]
        PB20_LS = 0x20,
        [Description("PB20-RELAY")]
        PB20_RELAY = 0x21,     
        [Description("色温")]
        ColorTemp = 0x22,
        [Description("碳达人")]
        CarbonVIP = 0x36,
        [Description("485窗帘")]
        Curtain485 = 0x64,

    }

    /// <summary>
    /// 设备子类型
    /// </summary>
    public enum DeviceSubtype
    {
        /// <summary>
        /// SpeedHigh is 0x00 and SpeedLow is 0x02, the reverse of SpeedType, where High is 0x03.
        /// Map between the two by name, never by casting.
        /// </summary>
        SpeedHigh = 0x00,
        SpeedMiddle = 0x01,
        SpeedLow = 0x02,
        HotValve = 0x03,
        ColdValve = 0x04,
        CurtainOpen = 0x05,
        CurtainClose = 0x06,
        GauzeOpen = 0x07,
        GauzeClose = 0x08
    }

    /// <summary>
    /// 模式 1、制冷；2、制热；4、送风；8、除湿
    /// </summary>
    public enum AirConditionMode
    {
        /// <summary>
        /// 制冷
        /// </summary>
        Cold = 0x01,
        /// <summary>
        /// 制热
        /// </summary>
        Hot = 0x02,
        /// <summary>
        /// 送风
        /// </summary>
        Wind = 0x04,
        /// <summary>
        /// 除湿
        /// </summary>
        Dehumidification = 0x08
    }

    /// <summary>
    /// 空调属性 标识那些属性要操作
    /// </summary>
    public enum AirProperty
    {
        /// <summary>
        /// 开关机
        /// </summary>
        OnOff = 1,
        /// <summary>
        /// 设置温度
        /// </summary>
        SettingTemp = 2,
        /// <summary>
        /// 补偿温度
        /// </summary>
        CompensatoryTemp = 3,
        /// <summary>
        /// 风速
        /// </summary>
        Speed = 4,
        /// <summary>
        /// 模式
        /// </summary>
        Mode = 5,
        /// <summary>
        /// 锁定温度
        /// </summary>
        LockTemp = 6,
        /// <summary>
        /// 保持温度
        /// </summary>
        KeepTemp = 7,
        /// <summary>
        /// 出厂温度
        /// </summary>
        InitTemp = 8,
        /// <summary>
        /// 高温报警
        /// </summary>
        HighTemp = 9,
        /// <summary>
        /// 低温报警
        /// </summary>
        LowerTemp = 10,
        /// <summary>
        /// 冷暖切换延时
        /// </summary>
        ColdHotSwitchDelayTime = 11,
        /// <summary>
        /// 冷暖切换模式
        /// </summary>
        ColdHotMode = 12,
        /// <summary>
        /// 回差温度
        /// </summary>
        DeadTemp = 13,
        /// <summary>
        /// 制热温偏
        /// </summary>
        HotDevition = 14,
        /// <summary>
        /// 制冷温偏
        /// </summary>
        ColdDevition = 15,
        /// <summary>
        /// 欢迎温度
        /// </summary>
        WelcomeTime = 16,
        /// <summary>
        /// 受房态控制
        /// </summary>
        RelateRoomStatus = 17,
        /// <summary>
        /// 受门磁控制
        /// </summary>
        RelateDoorContact = 18,
        /// <summary>
        /// 停风
        /// </summary>
        FanStop = 19,
        /// <summary>
        /// 禁高风
        /// </summary>
        DisableFanHighSpeed = 20,
        /// <summary>
        /// 睡眠模式
        /// </summary>
        SleepMode = 21,
        /// <summary>
        /// 时间
        /// </summary>
        Time = 22,
        /// <summary>
        /// 冬夏季
        /// </summary>
        Season = 23
    }

    /// <summary>
    /// 窗帘控制
    /// </summary>
    public enum CurtainCtrl
    {
        /// <summary>
        /// Codes start at 0x01, so default(CurtainCtrl), which is 0, is not a valid command.
        /// </summary>
        Open = 0x01,
        Close = 0x02,
        Stop = 0x03
    }

    /// <summary>
    /// 风速设置
    /// </summary>
    public enum SpeedType
    {
        /// <summary>
        /// Stop is 0x00, so an unset SpeedType means Stop. From Low to High, the code rises with
        /// the speed.
        /// </summary>
        Stop = 0x00,
        Low = 0x01,
        Medium = 0x02,
        High = 0x03
    }    

    /// <summary>
    /// 文件类型
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// 升级固件文件
        /// </summary>
        Firmware = 0x00,
        /// <summary>
        /// 配置文件
        /// </summary>
        Config = 0x01,

        /// <summary>
        /// 控制器验证文件
        /// </summary>
        RCUValidate = 0x03
    }

    /// <summary>
    /// 时间单位
    /// </summary>
    public enum DateTimeUnit
    {
        /// <summary>
        /// Runs from the largest unit (Year, 0x00) to the smallest (Second, 0x05).
        /// </summary>
        Year = 0x00,//年
        Month = 0x01,//月
        Day = 0x02,//日
        Hour = 0x03,//时
        Minute = 0x04,//分
        Second = 0x05//秒
    }

    /// <summary>
    /// 情景类型
    /// </summary>
    public enum SceneType
    {
        /// <summary>
        /// 自定义场景
        /// </summary>
        [Description("自定义场景")]
        Custom = 0x00,

        /// <summary>
        /// 指令场景
        /// </summary>
        [Description("指令场景")]
        Command = 0x01
    }

    /// <summary>
    /// 电气控制类型
    /// </summary>
    public enum PowerSupplyCtrl
    {
        /// <summary>
        /// 通电
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 断电
        /// </summary>
        Lock = 1
    }
}
