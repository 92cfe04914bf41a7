/*
 * Holds one hotel's settings record as a plain mutable object. It has start and end times kept as
 * strings, two enable flags each beside an int value, an overall IsEnable flag, a delay, the hotel
 * as both HotelCode and HotelID, and a creation time. Nothing here parses, checks or links these
 * fields.
 */
using System;
using System.Linq.Expressions;

namespace Domain
{
    public class LieECO
    {
        #region Members
        private int _id;
        /// <summary>
        /// StartTime and EndTime are unparsed strings, so no format is enforced and no order
        /// between them is checked.
        /// </summary>
        private string _startTime;
        private string _endTime;
        /// <summary>
        /// Each flag sits beside its value but is not tied to it, so AbsValue or RelativeValue may
        /// hold a number while its flag is false.
        /// </summary>
        private bool _absEnable;
        private int _absValue;
        private bool _relativeEnable;
        private int _relativeValue;
        private bool _isEnable;
        private int _delayTime;
        /// <summary>
        /// HotelCode and HotelID are both stored, with no check that they name the same hotel.
        /// </summary>
        private string _hotelCode;
        private int _hotelID;
        /// <summary>
        /// CreateTime is a non-nullable DateTime, so an unset record reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _createTime;
        #endregion

        #region Public Properties
        public virtual int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public virtual string StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        public virtual string EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        public virtual bool AbsEnable
        {
            get { return _absEnable; }
            set { _absEnable = value; }
        }
        public virtual int AbsValue
        {
            get { return _absValue; }
            set { _absValue = value; }
        }
        public virtual bool RelativeEnable
        {
            get { return _relativeEnable; }
            set { _relativeEnable = value; }
        }
        public virtual int RelativeValue
        {
            get { return _relativeValue; }
            set { _relativeValue = value; }
        }
        public virtual bool IsEnable
        {
            get { return _isEnable; }
            set { _isEnable = value; }
        }
        public virtual int DelayTime
        {
            get { return _delayTime; }
            set { _delayTime = value; }
        }
        public virtual string HotelCode
        {
            get { return _hotelCode; }
            set { _hotelCode = value; }
        }
        public virtual int HotelID
        {
            get { return _hotelID; }
            set { _hotelID = value; }
        }
        public virtual DateTime CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        #endregion
    }
}
