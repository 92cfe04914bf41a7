/*
 * Data holders for a message with a code, a text message, a list of per-device entries and a block
 * locating the sender by hotel, room and MAC address. Properties wrap private fields with no
 * logic, so unset lists and objects stay null, and every value, including a device's value, is
 * plain text.
 */
using System.Collections.Generic;
namespace Domain.IoTTCLEntity
{
    public class TCLRequest
    {
        /// <summary>
        /// Code is a string, not a number, so any comparison against a status code must use string
        /// equality.
        /// </summary>
        private string _code;
        private string _msg;
        /// <summary>
        /// One entry per device; the list may be null or empty when unset.
        /// </summary>
        private List<TCLData> _data;
        private TCLInfo _info;

        public string code
        {
            get { return this._code; }
            set { this._code = value; }
        }

        /// <summary>
        /// 消息
        /// </summary>
        public string msg
        {
            get { return this._msg; }
            set { this._msg = value; }
        }

        public List<TCLData> data
        {
            get { return this._data; }
            set { this._data = value; }
        }

        public TCLInfo info
        {
            get { return this._info; }
            set { this._info = value; }
        }
    }

    public class TCLData
    {
        private string _deviceID;
        private string _deviceType;
        private string _deviceName;
        /// <summary>
        /// The value has no fixed type; numbers or states arrive as text and must be parsed by
        /// whoever reads them.
        /// </summary>
        private string _value;

        /// <summary>
        /// 设备标识ID
        /// </summary>
        public string deviceID
        {
            get { return this._deviceID; }
            set { this._deviceID = value; }
        }

        /// <summary>
        /// 设备类型（电视机/空调/相机/...）
        /// </summary>
        public string deviceType
        {
            get { return this._deviceType; }
            set { this._deviceType = value; }
        }

        /// <summary>
        /// 设备自定义名称
        /// </summary>
        public string deviceName
        {
            get { return this._deviceName; }
            set { this._deviceName = value; }
        }

        public string value
        {
            get { return this._value; }
            set { this._value = value; }
        }
    }

    public class TCLInfo
    {
        private string _hotel;
        private string _room;
        /// <summary>
        /// MAC text is stored as given; no format or separator is checked.
        /// </summary>
        private string _mac;
       
        /// <summary>
        /// 酒店
        /// </summary>
        public string hotel
        {
            get { return this._hotel; }
            set { this._hotel = value; }
        }

        /// <summary>
        /// 房间
        /// </summary>
        public string room
        {
            get { return this._room; }
            set { this._room = value; }
        }

        /// <summary>
        /// MAC地址
        /// </summary>
        public string mac
        {
            get { return this._mac; }
            set { this._mac = value; }
        }
    }
}
