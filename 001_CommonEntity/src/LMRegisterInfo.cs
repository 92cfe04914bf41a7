/*
 * Registration record for a host: hotel code, room and host numbers, MAC, the sender's IP-and-port
 * endpoint, the received raw bytes, and the arrival time kept both as a string and as a Unix
 * value. All members are independent get/set properties, so nothing keeps CurrentDateTime and
 * UnixTime consistent.
 */
namespace CommonEntity
{
   public  class LMRegisterInfo
    {
        private string _hotelCode;//酒店代码
        public string HotelCode
        {
            get { return _hotelCode; }
            set { _hotelCode = value; }
        }
        private string _roomNumber;//房间号
        public string RoomNumber
        {
            get { return _roomNumber; }
            set { _roomNumber = value; }
        }
        private string _hostNumber;//主机号
        public string HostNumber
        {
            get { return _hostNumber; }
            set { _hostNumber = value; }
        }

        private string _mac;//MAC号
        public string MAC
        {
            get { return _mac; }
            set { _mac = value; }
        }

        private string _endPoint;
        /// <summary>
        /// IP+端口
        /// </summary>
        public string EndPoint
        {
            get { return _endPoint; }
            set { _endPoint = value; }
        }

        /// <summary>
        /// The setter stores the array reference as given, so later writes to the caller's buffer
        /// show through here.
        /// </summary>
        private byte[] _original_data;
        public byte[] Original_Data
        {
            get { return _original_data; }
            set { _original_data = value; }
        }

        private string _currentDateTime;
        public string CurrentDateTime
        {
            get { return _currentDateTime; }
            set { _currentDateTime = value; }
        }
        private long _unixTime;//Unix时间
        /// <summary>
        /// Unix时间
        /// </summary>
        public long UnixTime
        {
            get { return _unixTime; }
            set { _unixTime = value; }
        }
    }
}
