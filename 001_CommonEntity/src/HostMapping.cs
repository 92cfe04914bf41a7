/*
 * Two lookup records for hosts: HostMappingData pairs an auto-increment Id with a host number, and
 * HostRoomNumberMapping pairs a host number with a room number. Both are bare property holders, so
 * joining them on HostNumber is left to the code that fills them.
 */
namespace CommonEntity
{
    public class HostMappingData
    {
        private int _id;
        /// <summary>
        /// 自增ID
        /// </summary>
        public int Id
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
    }

    public class HostRoomNumberMapping
    {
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
    }
}
