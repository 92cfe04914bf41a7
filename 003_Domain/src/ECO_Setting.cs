/*
 * Holds one timed adjustment rule tied to a HostID, a HotelID and a room number. Between a start
 * and an end time an amount is added or taken away, and a flag turns the rule on or off. Every
 * member is a private field behind a virtual property with a plain getter and setter. The class
 * keeps no rules and does no checking, so all values are whatever callers assign.
 */
namespace Domain
{
    public class ECO_Setting
    {
        /// <summary>
        /// SettingID
        /// </summary>
        private int _id;
        public virtual int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// hostID
        /// </summary>
        private int _hostId;
        public virtual int HostID
        {
            get { return _hostId; }
            set { _hostId = value; }
        }

        /// <summary>
        /// 客房ID
        /// </summary>
        private int _hotelID;
        public virtual int HotelID
        {
            get { return _hotelID; }
            set { _hotelID = value; }
        }

        /// <summary>
        /// 房号
        /// </summary>
        private string _roomNo;
        public virtual string RoomNo
        {
            get { return _roomNo; }
            set { _roomNo = value; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        private string _startTime;
        /// <summary>
        /// Start, end and creation times are kept as strings, so nothing here parses them or checks
        /// that the start comes before the end.
        /// </summary>
        public virtual string StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        private string _endTime;
        public virtual string EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// 加或减标注
        /// </summary>
        private string _addOrCutDown;
        public virtual string AddOrCutDown
        {
            get { return _addOrCutDown; }
            set { _addOrCutDown = value; }
        }

        /// <summary>
        /// 加值或减值
        /// </summary>
        private int _actValue;
        /// <summary>
        /// ActValue is a plain int, and its sign is not tied to AddOrCutDown; which way it applies
        /// is left to the code that reads both fields.
        /// </summary>
        public virtual int ActValue
        {
            get { return _actValue; }
            set { _actValue = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        private string _createTime;
        public virtual string CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        private bool _isEnable;
        public virtual bool IsEnable
        {
            get { return _isEnable; }
            set { _isEnable = value; }
        }
    }
}
