/*
 * Holds one row linking a host's numeric ID to its host number, room number and hotel code. All
 * four are plain get/set properties with no validation, so any of the strings may be null or
 * empty.
 */
namespace CommonEntity
{
    public class GetHostIDByNumber
    {
        /// <summary>
        /// Backing field for ID; it stays 0 until set.
        /// </summary>
        private int _id;
        /// <summary>
        /// 主机编号ID
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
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
        private string _hotelCode;
        /// <summary>
        /// 酒店代码
        /// </summary>
        public string HotelCode
        {
            get { return _hotelCode; }
            set { _hotelCode = value; }
        }


    }
}
