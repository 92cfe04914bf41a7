/*
 * Stores one system log entry, keyed by a long ID: hotel, account, optional authority ID, action,
 * detail, result, client IP and time. Each property is virtual and holds what is assigned without
 * checks.
 */
using System;

namespace Domain
{
    public class SysSystemLogs
    {
        private long id;
        public virtual long ID { get { return this.id; } set { this.id = value; } }

        private int hotelID;
        public virtual int HotelID { get { return this.hotelID; } set { this.hotelID = value; } }

        private string account;
        public virtual string Account { get { return this.account; } set { this.account = value; } }

        /// <summary>
        /// Nullable, so an entry can have no authority ID, whereas HotelID defaults to 0.
        /// </summary>
        private int? authorityID;
        public virtual int? AuthorityID { get { return this.authorityID; } set { this.authorityID = value; } }

        private string action;
        public virtual string Action { get { return this.action; } set { this.action = value; } }

        private string detail;
        public virtual string Detail { get { return this.detail; } set { this.detail = value; } }

        private string result;
        public virtual string Result { get { return this.result; } set { this.result = value; } }

        private string ip;
        public virtual string IP { get { return this.ip; } set { this.ip = value; } }

        /// <summary>
        /// Nullable, so a log entry may carry no time at all.
        /// </summary>
        private DateTime? time;
        public virtual DateTime? Time { get { return this.time; } set { this.time = value; } }
    }
}
