/*
 * Records one monitored message for a host: hotel, host and room number, the host's IP and MAC, a
 * command type, a send-or-receive marker, the data and a creation time. Every value besides the
 * IDs is a string, so nothing here checks formats.
 */
namespace Domain
{
    public class dev_MonitorLog
    {
        private int id;
        public virtual int ID { get { return this.id; } set { this.id = value; } }
        private int hotelID;
        public virtual int HotelID { get { return this.hotelID; } set { this.hotelID = value; } }
        private int hostID;
        public virtual int HostID { get { return this.hostID; } set { this.hostID = value; } }
        private string roomNo;
        public virtual string RoomNo { get { return this.roomNo; } set { this.roomNo = value; } }
        private string ip;
        public virtual string IP { get { return this.ip; } set { this.ip = value; } }
        private string mac;
        public virtual string MAC { get { return this.mac; } set { this.mac = value; } }
        private string commandType;
        public virtual string CommandType { get { return this.commandType; } set { this.commandType = value; } }
        private string sendOrReceive;
        public virtual string SendOrReceive { get { return this.sendOrReceive; } set { this.sendOrReceive = value; } }
        private string data;
        public virtual string Data { get { return this.data; } set { this.data = value; } }
        /// <summary>
        /// Stored as text rather than DateTime, so its format is whatever the writer supplied, and
        /// it cannot be compared as a date here.
        /// </summary>
        private string createTime;
        public virtual string CreateTime { get { return this.createTime; } set { this.createTime = value; } }
    }
}
