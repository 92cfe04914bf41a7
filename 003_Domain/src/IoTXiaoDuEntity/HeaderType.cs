namespace Domain.IoTXiaoDuEntity
{ 
    public class Header
    {
        /// <summary>
        /// 头ID
        /// </summary>
        public string messageId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string @namespace { get; set; }
        /// <summary>
        /// 指令
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 版本
        /// </summary>
        public string payloadVersion { get; set; }
    }

    /// <summary>
    /// 时间
    /// </summary> 
    public class Timestamp
    {
        /// <summary>
        /// 时间
        /// </summary>
        public string raw { get; set; }
    }
    /// <summary>
    /// 开关值
    /// </summary> 
    public class Value
    {
        /// <summary>
        /// 开关值
        /// </summary>
        public string timePoint { get; set; }
        /// <summary>
        /// 开关值
        /// </summary>
        public string cycle { get; set; }
    }
    /// <summary>
    /// 设置亮度
    /// </summary> 
    public class Brightness
    {
        /// <summary>
        /// 设备值
        /// </summary>
        public double value { get; set; }
    }
    /// <summary>
    /// 设置RGB值对象
    /// </summary> 
    public class RGBValue
    {
        /// <summary>
        /// 设备值
        /// </summary>
        public LightingRgb value { get; set; }
    }
    /// <summary>
    /// 设置RGB值对象
    /// </summary> 
    public class LightingRgb
    {
        /// <summary>
        /// R
        /// </summary>
        public string r { get; set; }
        /// <summary>
        /// G
        /// </summary>
        public string g { get; set; }
        /// <summary>
        /// B
        /// </summary>
        public string b { get; set; }
    }
    /// <summary>
    /// 设置百分比
    /// </summary> 
    public class DeltaPercentage
    {
        /// <summary>
        /// 设备值
        /// </summary>
        public float value { get; set; }
    }
    /// <summary>
    /// 设置实际值对象
    /// </summary> 
    public class DeltaValue
    {
        /// <summary>
        /// 设备值
        /// </summary>
        public string value { get; set; }

        /// <summary>
        /// 度量单位
        /// </summary>
        public string scale { get; set; }
    }
    /// <summary>
    /// 设置颜色对象
    /// </summary> 
    public class Color
    {
        /// <summary>
        /// 色相
        /// </summary>
        public double hue { get; set; }
        /// <summary>
        /// 饱和度
        /// </summary>
        public double saturation { get; set; }
        /// <summary>
        /// 亮度
        /// </summary>
        public double brightness { get; set; }
    }
    /// <summary>
    /// 设置温度对象
    /// </summary> 
    public class TargetTemperature
    {
        /// <summary>
        /// 温度值
        /// </summary>
        public string value { get; set; }

        /// <summary>
        /// 度量单位
        /// </summary>
        public string scale { get; set; }
    }
    /// <summary>
    /// 设置模式
    /// </summary> 
    public class Mode
    {
        /// <summary>
        /// PERIODIC_FAN
        /// </summary>
        public string deviceType { get; set; }

        /// <summary>
        /// JUST_BLOW
        /// </summary>
        public string value { get; set; }
    }
    /// <summary>
    /// 修改温度实体
    /// </summary> 
    public class Temperature
    {
        /// <summary>
        /// 温度值
        /// </summary>
        public double value { get; set; }
    }

    /// <summary>
    /// 风扇
    /// </summary> 
    public class FanSpeed
    {
        /// <summary>
        /// 设备值
        /// </summary>
        public int value { get; set; }
        /// <summary>
        /// 设备值
        /// </summary>
        public string level { get; set; }
    }
    /// <summary>
    /// Neither value nor type is limited to a set of allowed strings here.
    /// </summary>
    public class Direction
    {
        /// <summary>
        /// 指令
        /// </summary>
        public string value { get; set; }
        /// <summary>
        /// 指令
        /// </summary>
        public string type { get; set; }
    }

}
