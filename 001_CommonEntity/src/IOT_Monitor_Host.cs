/*
 * Identifies a monitored host by hotel code, hotel id and room number, with a creation time kept
 * as text.
 */
namespace CommonEntity
{
    public class IOT_Monitor_Host
    {
        private string _HotelCode;

        public string HotelCode
        {
            get { return _HotelCode; }
            set { _HotelCode = value; }
        }
        private string _HotelID;

        public string HotelID
        {
            get { return _HotelID; }
            set { _HotelID = value; }
        }
        private string _RoomNumber;

        public string RoomNumber
        {
            get { return _RoomNumber; }
            set { _RoomNumber = value; }
        }
        /// <summary>
        /// Nothing checks the hhmm form; as a string, "0930" keeps its leading zero, which an int
        /// would drop.
        /// </summary>
        private string _CreateDateTime;
        /// <summary>
        /// 时间格式hhmm 1030
        /// </summary>
        public string CreateDateTime
        {
            get { return _CreateDateTime; }
            set { _CreateDateTime = value; }
        }
    }
}
