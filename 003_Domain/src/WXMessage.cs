/*
 * Stores one message tied to a hotel id and room number, with contact text, a timestamp, a read
 * flag and a remark.
 */
using System;

namespace Domain
{
    //Domain类	
    public class WXMessage
    {
        private int _ID;

        /// <summary>
        ///  ID
        /// </summary>
        public virtual int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _HotelID;
        public virtual int HotelID
        {
            get { return _HotelID; }
            set { _HotelID = value; }
        }

        private string _RoomNumber;
        public virtual string RoomNumber
        {
            get { return _RoomNumber; }
            set { _RoomNumber = value; }
        }

        /// <summary>
        /// Message and Contact accept any string, null included.
        /// </summary>
        private string _Message;
        public virtual string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        private string _Contact;
        public virtual string Contact
        {
            get { return _Contact; }
            set { _Contact = value; }
        }

        /// <summary>
        /// Time is non-nullable and reads DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _Time;
        public virtual DateTime Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        /// <summary>
        /// IsRead starts false for a new instance and changes only when a caller sets it; reading
        /// Message does not touch it.
        /// </summary>
        private bool _IsRead;
        public virtual bool IsRead
        {
            get { return _IsRead; }
            set { _IsRead = value; }
        }

        private string _Remark;
        public virtual string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

    }
}
