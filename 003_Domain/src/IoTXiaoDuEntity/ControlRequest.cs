using System.Collections.Generic;

namespace Domain.IoTXiaoDuEntity
{
    /// <summary>
    /// ControlRequest repeats Appliance and Payload as its own nested types, so they are not
    /// interchangeable with Request's.
    /// </summary>
    public class ControlRequest
    {
        public class Appliance
        {
            /// <summary>
            /// 设备ID
            /// </summary>
            public string applianceId { get; set; }

            /// <summary>
            /// Keys and values are both strings, so numeric details have to be held as text. The
            /// dictionary is null unless assigned.
            /// </summary>
            public Dictionary<string, string> additionalApplianceDetails { get; set; }
        }
        /// <summary>
        /// This Payload holds fewer fields than Request.Payload. It has no lightingRgb,
        /// colorTemperature, mode, direction, openUid, cuid, botId or function, so those cannot be
        /// carried through this type. Its timestamp is a plain string rather than a Timestamp
        /// object.
        /// </summary>
        public class Payload
        {
            /// <summary>
            /// accesstoken
            /// </summary>
            public string accessToken { get; set; }
            /// <summary>
            /// 设备
            /// </summary>
            public Appliance appliance { get; set; }
            /// <summary>
            /// 上一次设备数据被更新的时间
            /// </summary>
            public string timestamp { get; set; }
            /// <summary>
            /// 亮度
            /// </summary>
            public Brightness brightness { get; set; }
            /// <summary>
            /// 百分比
            /// </summary>
            public DeltaPercentage deltaPercentage { get; set; }
            /// <summary>
            /// 设备颜色
            /// </summary>
            public Color color { get; set; }
            /// <summary>
            /// 绝对值
            /// </summary>
            public DeltaValue deltaValue { get; set; }
            /// <summary>
            /// 温度
            /// </summary>
            public TargetTemperature targetTemperature { get; set; }
            /// <summary> 
            /// 风速
            /// </summary> 
            public FanSpeed fanSpeed { get; set; }
        }
        /// <summary>
        /// 控制请求实体
        /// </summary>
        public class ControlAppRequest
        {
            /// <summary>
            /// 头部
            /// </summary>
            public Header header { get; set; }
            /// <summary>
            /// 数据
            /// </summary>
            public Payload payload { get; set; }
        }
    }
}
