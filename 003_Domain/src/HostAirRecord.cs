/*
 * Holds one climate-unit record for a host and room: an ID, the host ID, the room number, a unit
 * number, a temperature type and value, and a start time with an optional end time. Each property
 * is a virtual get/set over a private field with no checks, so a subclass can override any of them
 * and callers may store any value.
 */
using System;
using System.Xml.Serialization;

namespace Domain
{
    public class HostAirRecord
    {
        private long _id;
        private int _hostID;
        private string _roomNumber;
        private int _airNo;
        private TempType _tempType;
        private int _temp;
        private DateTime _startTime;
        /// <summary>
        /// Nullable, so a record can exist with no end time; StartTime is never null and reads
        /// DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime? _endTime;

        public virtual long ID
        {
            set { this._id = value; }
            get { return this._id; }
        }
        public virtual int HostID
        {
            set { this._hostID = value; }
            get { return this._hostID; }
        }
        public virtual string RoomNumber
        {
            set { this._roomNumber = value; }
            get { return this._roomNumber; }
        }

        public virtual int AirNo
        {
            set { this._airNo = value; }
            get { return this._airNo; }
        }
        public virtual TempType TempType
        {
            set { this._tempType = value; }
            get { return this._tempType; }
        }
        public virtual int Temp
        {
            set { this._temp = value; }
            get { return this._temp; }
        }

        public virtual DateTime StartTime
        {
            set { this._startTime = value; }
            get { return this._startTime; }
        }
        public virtual DateTime? EndTime
        {
            set { this._endTime = value; }
            get { return this._endTime; }
        }

    }
}
