/*
 * Flat record of one host's network settings, firmware versions, hotel and room details and
 * status; every property is virtual so a subclass can override it, and the class has no behaviour
 * of its own.
 */
using System;

namespace Domain
{
    public class HostRCU
    {
        public virtual int ID { get; set; }
        public virtual int HostID { get; set; }
        public virtual int HotelID { get; set; }
        //0：与服务器同一个有线网段，表示静态内网IP;1：与服务器不同网段，表示静态内网IP；2：DHCP动态获得IP
        public virtual int IPType { get; set; }
        public virtual string TypeNumber { get; set; }
        /// <summary>
        /// LanIP, ServerIP, SubnetMask, Gateway and DNS are plain strings, so no address format is
        /// checked here.
        /// </summary>
        public virtual string LanIP { get; set; }
        public virtual string ServerIP { get; set; }
        public virtual string SubnetMask { get; set; }
        public virtual string Gateway { get; set; }
        public virtual int LanPort { get; set; }
        public virtual string DNS { get; set; }
        public virtual string Version { get; set; }
        /// <summary>
        /// DateTime is a value type, so RunTime, ExpireTime, SetExpireTime and UpdateTime read as
        /// DateTime.MinValue when never set, never null.
        /// </summary>
        public virtual DateTime RunTime { get; set; }
        public virtual string LauncherVersion { get; set; }
        public virtual string MAC { get; set; }
        public virtual string HotelCode { get; set; }
        /// <summary>
        /// Room type and room status are held both as an ID and as text (RoomType, RoomStatus), and
        /// nothing here keeps each pair in step.
        /// </summary>
        public virtual int RoomTypeID { get; set; }
        public virtual string ConfigVersion { get; set; }
        public virtual int RoomStatusID { get; set; }
        public virtual string RoomStatus { get; set; }
        public virtual string Season { get; set; }
        public virtual int LockStatus { get; set; }
        public virtual DateTime ExpireTime { get; set; }
        public virtual DateTime SetExpireTime { get; set; }
        public virtual string RoomNumber { get; set; }
        public virtual string RoomTypeRemark { get; set; }
        public virtual string RoomRemark { get; set; }
        public virtual string Core { get; set; }
        public virtual string Model { get; set; }
        public virtual string HotelName { get; set; }
        public virtual string RoomType { get; set; }
        public virtual DateTime UpdateTime { get; set; }
    }
}
