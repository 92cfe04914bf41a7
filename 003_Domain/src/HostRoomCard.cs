/*
 * Records one card event for a room as a plain mutable object: the host and room, the card as both
 * a RoomCard reference and a separate CardNumber and CardType, the user number and name, the in
 * and out times, an alarm flag and a duration. No equality is overridden, so two instances compare
 * by reference.
 */
using System;
using System.Linq.Expressions;

namespace Domain
{
    public class HostRoomCard
    {
        #region Members
        private long _id;
        private int? _hostId;
        private string _roomNumber;
        /// <summary>
        /// RoomCard and the CardNumber/CardType pair are set independently, and nothing here keeps
        /// them in step.
        /// </summary>
        private RoomCard _roomCard;
        private string _cardNumber;
        private RoomCardType _cardType;
        private string _userNumber;
        private string _userName;
        /// <summary>
        /// Both times are nullable, so a record can carry an InCardTime while OutCardTime is still
        /// null.
        /// </summary>
        private DateTime? _inCardTime;
        private DateTime? _outCardTime;
        /// <summary>
        /// IsAlarm is a nullable bool, so null is a third state apart from true and false.
        /// </summary>
        private bool? _isAlarm;
        /// <summary>
        /// Duration is stored as given, and no code here derives it from the two times.
        /// </summary>
        private long _duration;
        #endregion

        #region Public Properties
        public virtual long ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public virtual int? HostID
        {
            get { return _hostId; }
            set { _hostId = value; }
        }
        public virtual string RoomNumber
        {
            get { return _roomNumber; }
            set { _roomNumber = value; }
        }
        public virtual RoomCard RoomCard
        {
            get { return _roomCard; }
            set { _roomCard = value; }
        }
        public virtual string CardNumber
        {
            get { return _cardNumber; }
            set { _cardNumber = value; }
        }
        public virtual RoomCardType CardType
        {
            get { return _cardType; }
            set { _cardType = value; }
        }
        public virtual string UserNumber
        {
            get { return _userNumber; }
            set { _userNumber = value; }
        }
        public virtual string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public virtual DateTime? InCardTime
        {
            get { return _inCardTime; }
            set { _inCardTime = value; }
        }
        public virtual DateTime? OutCardTime
        {
            get { return _outCardTime; }
            set { _outCardTime = value; }
        }
        public virtual bool? IsAlarm
        {
            get { return _isAlarm; }
            set { _isAlarm = value; }
        }
        public virtual long Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        #endregion
    }
}
