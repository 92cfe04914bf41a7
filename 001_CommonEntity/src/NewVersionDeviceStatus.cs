/*
 * Describes one device's state in a room for the newer host protocol, as used when dispatching to
 * ports. It holds location keys (hotel, host, room), the device address and DeviceType, numeric
 * status values, optional air-conditioner detail, an optional update time and a duration. It is a
 * plain data holder; which fields matter depends on ModalType and is decided by the code that
 * reads it.
 */
using Domain;
using System;

namespace CommonEntity
{
    /// <summary>
    /// 新版本设备初始化/查询/控制状态——主要用于端口分发
    /// </summary>
    public class NewVersionDeviceStatus
    {
        private string _hotelCode;
        /// <summary>
        /// 酒店代码
        /// </summary>
        public string HotelCode
        {
            get { return _hotelCode; }
            set { _hotelCode = value; }
        }

        private string _hostNumber;
        /// <summary>
        /// 主机号
        /// </summary>
        public string HostNumber
        {
            get { return _hostNumber; }
            set { _hostNumber = value; }
        }

        private string _roomNumber;
        /// <summary>
        /// 房间号
        /// </summary>
        public string RoomNumber
        {
            get { return _roomNumber; }
            set { _roomNumber = value; }
        }
        /// <summary>
        /// 设备地址
        /// </summary>
        private string _deviceAddress;

        public string DeviceAddress
        {
            get { return _deviceAddress; }
            set { _deviceAddress = value; }
        }

        /// <summary>
        /// 设备类型
        /// </summary>
        private DeviceType _modalType;

        public DeviceType ModalType
        {
            get { return _modalType; }
            set { _modalType = value; }
        }
        /// <summary>
        /// 用来表示窗帘开合度
        /// </summary>
        private int _brightness;

        /// <summary>
        /// Per the field note, this value also carries curtain opening degree, so its meaning
        /// depends on ModalType.
        /// </summary>
        public int Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }
        /// <summary>
        /// 开关状态
        /// </summary>
        private int _status;

        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// 空调属性状态
        /// </summary>
        private AirConditionData _airConditionData;

        /// <summary>
        /// Only meaningful for air-conditioner devices; nothing here creates it, so it stays null
        /// unless assigned.
        /// </summary>
        public  AirConditionData AirConditionData
        {
            get { return _airConditionData; }
            set { _airConditionData = value; }
        }

        /// <summary>
        /// 设备状态更新时间。
        /// </summary>
        private DateTime? _updateTime;

        /// <summary>
        /// Nullable so an unset update time can be told apart from DateTime.MinValue.
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }



        private int _time;//持续时间

        public int Time
        {
            get { return _time; }
            set { _time = value; }
        }
    }
}
