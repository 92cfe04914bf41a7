/*
 * Records one event for a host, keyed by a long ID, with an AlarmType character, an alarm code, an
 * optional start time and a handled flag. The properties only store values and do no checks.
 */
using System;
namespace Domain
{
    public class RoomService
    {
        /// <summary>
        /// 房态ID
        /// </summary>
        private long _id;

        public virtual long ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 主机编号
        /// </summary>
        private int _hostID;

        public virtual int HostID
        {
            get { return this._hostID; }
            set { this._hostID = value; }
        }

        /// <summary>
        /// 警报类别
        /// </summary>
        private char _alarmType;

        /// <summary>
        /// AlarmType is a char, so an unset instance holds '\0' rather than null.
        /// </summary>
        public virtual char AlarmType
        {
            get { return this._alarmType; }
            set { this._alarmType = value; }
        }

        /// <summary>
        /// 警报代码
        /// </summary>
        private string _alarmCode;

        public virtual string AlarmCode
        {
            get { return this._alarmCode; }
            set { this._alarmCode = value; }
        }

        /// <summary>
        /// 客房服务时间
        /// </summary>
        private Nullable<DateTime> _startTime;

        /// <summary>
        /// StartTime is nullable and starts at null, and Status starts false, so a new instance
        /// reads as not yet handled.
        /// </summary>
        public virtual Nullable<DateTime> StartTime
        {
            get { return this._startTime; }
            set { this._startTime = value; }
        }

        /// <summary>
        /// 是否已处理
        /// </summary>
        private bool _status;

        public virtual bool Status
        {
            get { return this._status; }
            set { this._status = value; }
        }
    }
}
