/*
 * Records one room service entry for a host, with its alarm code, name, room number, start and
 * optional end time, outcome flag and account.
 */
using System;

namespace Domain
{
    //Domain类	
    public class RoomServiceRecord
    {
        /// <summary>
        /// ID is a long, so its range goes past the int maximum of 2,147,483,647 used by the other
        /// classes' IDs.
        /// </summary>
        private long _ID;

        /// <summary>
        ///  ID
        /// </summary>
        public virtual long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _HostID;
        public virtual int HostID
        {
            get { return _HostID; }
            set { _HostID = value; }
        }

        private string _AlarmCode;
        public virtual string AlarmCode
        {
            get { return _AlarmCode; }
            set { _AlarmCode = value; }
        }

        private string _Name;
        public virtual string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _RoomNumber;
        public virtual string RoomNumber
        {
            get { return _RoomNumber; }
            set { _RoomNumber = value; }
        }

        /// <summary>
        /// StartTime is a non-nullable DateTime and reads DateTime.MinValue if never set, while
        /// EndTime stays null until assigned, so EndTime can be left empty where StartTime cannot.
        /// </summary>
        private DateTime _StartTime;
        public virtual DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        private Nullable<DateTime> _EndTime;
        public virtual Nullable<DateTime> EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        private bool _Status;

        /// <summary>
        ///  取消或完成
        /// </summary>
        public virtual bool Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private string _Account;
        public virtual string Account
        {
            get { return _Account; }
            set { _Account = value; }
        }

    }
}
