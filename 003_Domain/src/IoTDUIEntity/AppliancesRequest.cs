/*
 * Defines the shape of an appliance request as types nested under Request. AppliancesRequest pairs
 * a Header with a Payload. Payload names the target Appliance and carries the access token, group
 * and Timestamp. It also offers one slot per kind of value that may be sent: brightness,
 * temperature, volume, channel, fan speed, humidity, mode, duration, blind angle and color. Most
 * of these come as an absolute slot and a delta slot, each wrapped in its own small class holding
 * a string. All members are plain get/set pairs with no validation, so every object-typed slot
 * stays null until a caller fills it.
 */
using System.Collections.Generic;

namespace Domain.IoTDUIEntity
{
    /// <summary>
    /// Request only groups the nested types; from outside they are named Request.Appliance,
    /// Request.Payload and Request.AppliancesRequest.
    /// </summary>
    public class Request
    {
        /// <summary>
        /// Identifies one target device by applianceId, plus an optional dictionary of extra
        /// key-value details.
        /// </summary>
        public class Appliance
        {
            #region Members
            /// <summary>
            /// Description:IoTD中的applianceId，不能改变
            /// Message类型：字符串
            /// </summary>
            private string _applianceId;
            /// <summary>
            /// Description:IoTD Appliance额外信息,协议要求，非必选.用于满足一些客制化的需求.可以扩展.
            /// Message类型：key-value组合
            /// </summary>
            private Dictionary<string, string> _additionalApplianceDetails;
            #endregion

            #region Public Properties
            public string applianceId
            {
                get { return _applianceId; }
                set { _applianceId = value; }
            }

            /// <summary>
            /// The dictionary is never created by this class and stays null until assigned, so
            /// callers must check for null or assign one before adding entries.
            /// </summary>
            public Dictionary<string, string> additionalApplianceDetails
            {
                get { return _additionalApplianceDetails; }
                set { _additionalApplianceDetails = value; }
            }
            #endregion
        }

        /// <summary>
        /// Every slot is independent and none is required by this class, so a reader must treat any
        /// object-typed slot as possibly null.
        /// </summary>
        public class Payload
        {
            #region Members
            /// <summary>
            /// The token and group are kept as raw strings, neither checked nor trimmed here.
            /// </summary>
            private string _accessToken;
            private string _group;
            private Appliance _appliance;
            private Timestamp _timestamp;

            /// <summary>
            /// Brightness and DeltaBrightness are distinct types, so an absolute value and a change
            /// can both be present at once, and nothing here makes them exclusive. The same pairing
            /// holds for temperature, volume, speed level and humidity.
            /// </summary>
            private Brightness _brightness;
            private DeltaBrightness _deltaBrightness;

            private Temperature _temperature;
            private DeltaTemperature _deltaTemperature;

            /// <summary>
            /// The field and property are spelled volumn and deltaVolumn while their types are
            /// Volume and DeltaVolume, so code that refers to these slots by name must use the
            /// spelling as it stands.
            /// </summary>
            private Volume _volumn;
            private DeltaVolume _deltaVolumn;

            /// <summary>
            /// Channel has three slots, a value, a name and a delta, each held in a separate
            /// wrapper.
            /// </summary>
            private Channel _channel;
            private ChannelName _channelName;
            private DeltaChannel _deltaChannel;

            private SpeedLevel _speedLevel;
            private DeltaSpeedLevel _deltaSpeedLevel;

            private Humidity _humidity;
            private DeltaHumidity _deltaHumidity;

            /// <summary>
            /// Mode is the only value slot whose wrapper holds two strings, deviceType and value.
            /// </summary>
            private Mode _mode;

            /// <summary>
            /// Duration is a plain int rather than a wrapper, so it is 0 when unset, and a sent 0
            /// cannot be told apart from an absent one.
            /// </summary>
            private int _duration;

            /// <summary>
            /// Only a delta is offered for the angle; there is no absolute angle slot.
            /// </summary>
            private DeltaAngel _deltaAngel;

            /// <summary>
            /// Color has only an absolute slot, with no delta counterpart.
            /// </summary>
            private Color _color;
            #endregion
            #region Public Properties
            /// <summary>
            /// Description:联动方提供的access token
            /// Message类型：字符串
            /// 
            /// </summary>
            public string accessToken
            {
                get { return _accessToken; }
                set { _accessToken = value; }
            }

            /// <summary>
            /// Description:联动方提供的group id
            /// Message类型：字符串
            /// </summary>
            public string group
            {
                get { return _group; }
                set { _group = value; }
            }

            /// <summary>
            /// Description：联动方设备
            /// Message类型：Domain.IoTDUIEntity.Request.Appliance
            /// </summary>
            public Appliance appliance
            {
                get { return _appliance; }
                set { _appliance = value; }
            }

            /// <summary>
            /// Description:时间戳
            /// Message类型：Domain.IoTDUIEntity.Timestamp
            /// </summary>
            public Timestamp timestamp
            {
                // Timestamp is a wrapper too, so it is null until set, while the value inside it
                // is an int.
                get { return _timestamp; }
                set { _timestamp = value; }
            }

            /// <summary>
            /// Description:亮度信息
            /// Message类型：Domain.IoTDUIEntity.Brightness
            /// </summary>
            public Brightness brightness
            {
                get { return _brightness; }
                set { _brightness = value; }
            }

            /// <summary>
            /// Description:调节亮度信息
            /// Message类型：Domain.IoTDUIEntity.DeltaBrightness
            /// </summary>
            public DeltaBrightness deltaBrightness
            {
                get { return _deltaBrightness; }
                set { _deltaBrightness = value; }
            }

            /// <summary>
            /// Description:Temperature信息
            /// Message类型：Domain.IoTDUIEntity.Temperature
            /// </summary>
            public Temperature temperature
            {
                get { return _temperature; }
                set { _temperature = value; }
            }

            /// <summary>
            /// Description:Temperature变化值信息
            /// Message类型：Domain.IoTDUIEntity.DeltaTemperature
            /// </summary>
            public DeltaTemperature deltaTemperature
            {
                get { return _deltaTemperature; }
                set { _deltaTemperature = value; }
            }

            /// <summary>
            /// Description:音量信息
            /// Message类型：Domain.IoTDUIEntity.Volume
            /// </summary>
            public Volume volumn
            {
                get { return _volumn; }
                set { _volumn = value; }
            }

            /// <summary>
            /// Description:音量变化值信息
            /// Message类型：Domain.IoTDUIEntity.DeltaVolume
            /// </summary>
            public DeltaVolume deltaVolumn
            {
                get { return _deltaVolumn; }
                set { _deltaVolumn = value; }
            }

            /// <summary>
            /// Description:频道信息
            /// Message类型：Domain.IoTDUIEntity.Channel
            /// </summary>
            public Channel channel
            {
                get { return _channel; }
                set { _channel = value; }
            }

            /// <summary>
            /// Description:频道名称信息
            /// Message类型：Domain.IoTDUIEntity.ChannelName
            /// </summary>
            public ChannelName channelName
            {
                get { return _channelName; }
                set { _channelName = value; }
            }

            /// <summary>
            /// Description:频道变化值信息
            /// Message类型：Domain.IoTDUIEntity.DeltaChannel
            /// </summary>
            public DeltaChannel deltaChannel
            {
                get { return _deltaChannel; }
                set { _deltaChannel = value; }
            }

            /// <summary>
            /// Description:风扇等级信息
            /// Message类型：Domain.IoTDUIEntity.SpeedLevel
            /// </summary>
            public SpeedLevel speedLevel
            {
                get { return _speedLevel; }
                set { _speedLevel = value; }
            }

            /// <summary>
            /// Description:风扇等级变化值信息
            /// Message类型：Domain.IoTDUIEntity.DeltaSpeedLevel
            /// </summary>
            public DeltaSpeedLevel deltaSpeedLevel
            {
                get { return _deltaSpeedLevel; }
                set { _deltaSpeedLevel = value; }
            }

            /// <summary>
            /// Description:湿度信息
            /// Message类型：Domain.IoTDUIEntity.Humidity
            /// </summary>
            public Humidity humidity
            {
                get { return _humidity; }
                set { _humidity = value; }
            }

            /// <summary>
            /// Description:湿度变化值信息
            /// Message类型：Domain.IoTDUIEntity.DeltaHumidity
            /// </summary>
            public DeltaHumidity deltaHumidity
            {
                get { return _deltaHumidity; }
                set { _deltaHumidity = value; }
            }

            /// <summary>
            /// Description:模式信息
            /// Message类型：Domain.IoTDUIEntity.Mode
            /// </summary>
            public Mode mode
            {
                get { return _mode; }
                set { _mode = value; }
            }

            /// <summary>
            /// Description:持续时间信息
            /// Message类型：int
            /// </summary>
            public int duration
            {
                get { return _duration; }
                set { _duration = value; }
            }

            /// <summary>
            /// Description:百叶窗角度变化值信息
            /// Message类型：Domain.IoTDUIEntity.DeltaAngel
            /// </summary>
            public DeltaAngel deltaAngel
            {
                get { return _deltaAngel; }
                set { _deltaAngel = value; }
            }

            /// <summary>
            /// Description:灯光颜色信息
            /// Message类型：Domain.IoTDUIEntity.Color
            /// </summary>
            public Color color
            {
                get { return _color; }
                set { _color = value; }
            }
            #endregion
        }

        /// <summary>
        /// Both header and payload are null after construction and must be assigned separately.
        /// </summary>
        public class AppliancesRequest
        {
            #region Members
            private Header _header;
            private Payload _payload;
            #endregion

            #region Public Properties
            public Header header
            {
                get { return _header; }
                set { _header = value; }
            }

            /// <summary>
            /// Nothing links the payload content to header fields such as namespace; the caller
            /// keeps them consistent.
            /// </summary>
            public Payload payload
            {
                get { return _payload; }
                set { _payload = value; }
            }
            #endregion
        }

    }
}
