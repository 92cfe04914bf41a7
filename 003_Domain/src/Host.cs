/*
 * Holds what is recorded about one host as a plain object of virtual properties, each reading and
 * writing a private field with no checks, so null strings, negative numbers and any dates pass
 * straight through. Port and LanPort are the one exception to one-field-per-property: both use the
 * same field. A few fields start with set values instead of type defaults: the LAN address
 * settings, the port, RegisterDate, PowerSupply, AuthorizedHours and LockStatus. Related records
 * such as SysHotel, Group, RoomType, RoomStatus and RoomCard are held as object references and
 * stay null until assigned.
 */
using System;

namespace Domain
{
    public class Host
    {
        private int id;
        /// <summary>
        /// Held as the whole SysHotel object, while RoomCard and AppHotel keep their hotel as an
        /// int HotelID.
        /// </summary>
        private SysHotel sysHotel;
        private string hostNumber;
        private string roomNumber;
        /// <summary>
        /// Backs IP only; LanIP uses the separate ip field declared further down.
        /// </summary>
        private string ipAddress;
        private string mac;
        private Group group;
        private RoomType roomType;
        /// <summary>
        /// A plain bool that starts false; no other property reads or changes it.
        /// </summary>
        private bool status;
        private string version;
        private string configVersion;
        private string remark;
        private RoomStatus roomStatus;
        private RoomCard roomCard;
        private bool doorLockStatus;
        /// <summary>
        /// Nullable, so null stays distinct from any real date, while the non-nullable RegisterDate
        /// always holds one.
        /// </summary>
        private DateTime? doorLockStatusUpdateTime;
        private int safeStatus;
        private int hostTemp;
        /// <summary>
        /// Stored as a float exactly as assigned; no range or rounding is applied.
        /// </summary>
        private float lockVoltage;
        private string productKey;
        private string deviceName;
        /// <summary>
        /// Kept as a plain string beside ProductKey and DeviceName; the property returns exactly
        /// what was assigned.
        /// </summary>
        private string deviceSecret;
        private string hostSecret;
        private string iotId;
        private bool isPublish;
        /// <summary>
        /// This URL and the CUID and skill id strings below are independent fields; setting one
        /// never touches another.
        /// </summary>
        private string rokidWebhookUrl;
        private string xiaoDuCUID;
        private string xiaoMiCUID;
        private string tclCUID;
        private string tclSkillID;
        private string huaWeiCUID;
        private string tianMaoCUID;
        private bool isSyncRoomNumber;
        private bool isAutoUpdate;
        private DateTime? macBindDate;
        private int ipType;
        private DateTime? expireTime;
        private DateTime? runTime;
        private DateTime? setExpireTime;
        /// <summary>
        /// One of three separate lock fields, with lockStatus and doorLockStatus; changing any of
        /// them leaves the other two as they were.
        /// </summary>
        private bool isLock;
        private string season;
        private string serverIP;
        private int serverPort;
        /// <summary>
        /// Not touched by any other setter here, so it changes only when Last_Modified_Time is
        /// assigned directly.
        /// </summary>
        private DateTime? lastModifiedTime;
        private string wxValidate;
        private string model;
        private string launcherVersion;
        private int upgradeStatus;
        private DateTime? upgradeTime;
        private int frameNo;
        private DateTime? frameNoTime;
        private bool isDeleted;
        private string disableStartTime;
        private string disableEndTime;
        private bool isWelcomeDisableTime;
        private string fcsLocationUUID;
        private string ralreVioCUID;
        private string eBellRSTP;
        private int eBellTVDuration;
 
        public virtual int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
 
        public virtual SysHotel SysHotel
        {
            get
            {
                return sysHotel;
            }
            set
            {
                sysHotel = value;
            }
        }
 
        public virtual string HostNumber
        {
            get
            {
                return hostNumber;
            }
            set
            {
                hostNumber = value;
            }
        }
 
        public virtual string RoomNumber
        {
            get
            {
                return roomNumber;
            }
            set
            {
                roomNumber = value;
            }
        }
 
        /// <summary>
        /// Backed by ipAddress, separate from the ip field behind LanIP, so setting IP leaves LanIP
        /// at its starting value and the other way round.
        /// </summary>
        public virtual string IP
        {
            get
            {
                return ipAddress;
            }
            set
            {
                ipAddress = value;
            }
        }
 
        /// <summary>
        /// Starts with a fixed address string, so a new Host reports a LanIP before anything
        /// assigns one; SubnetMask, Gateway and DNS below start the same way.
        /// </summary>
        private string ip = "192.168.1.200";
        public virtual string LanIP
        {
            get
            {
                return ip;
            }
            set
            {
                ip = value;
            }
        }
 
        private string subnetMask = "255.255.255.0";
        public virtual string SubnetMask
        {
            get
            {
                return subnetMask;
            }
            set
            {
                subnetMask = value;
            }
        }
 
        private string gateway = "192.168.1.1";
        public virtual string Gateway
        {
            get
            {
                return gateway;
            }
            set
            {
                gateway = value;
            }
        }
 
        private string dns = "114.114.114.114";
        public virtual string DNS
        {
            get
            {
                return dns;
            }
            set
            {
                dns = value;
            }
        }
 
        /// <summary>
        /// Shared by Port and LanPort: both read and write this one field, so setting either
        /// changes the other; for example, after LanPort = 5000, Port also returns 5000. It starts
        /// at a fixed number rather than 0.
        /// </summary>
        private int port = 3341;
        public virtual int Port
        {
            get
            {
                return port;
            }
            set
            {
                port = value;
            }
        }
 
        /// <summary>
        /// An alias for Port, not a separate value; two different port numbers cannot be stored
        /// through Port and LanPort at once.
        /// </summary>
        public virtual int LanPort
        {
            get
            {
                return port;
            }
            set
            {
                port = value;
            }
        }
 
        public virtual string MAC
        {
            get
            {
                return mac;
            }
            set
            {
                mac = value;
            }
        }
 
        public virtual Group Group
        {
            get
            {
                return group;
            }
            set
            {
                group = value;
            }
        }
 
        public virtual RoomType RoomType
        {
            get
            {
                return roomType;
            }
            set
            {
                roomType = value;
            }
        }
 
        public virtual bool Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
 
        public virtual string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }
 
        public virtual string ConfigVersion
        {
            get
            {
                return configVersion;
            }
            set
            {
                configVersion = value;
            }
        }
 
        public virtual string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
            }
        }
 
        /// <summary>
        /// Taken from DateTime.Now, in local time, when the object is constructed; any later
        /// assignment replaces it.
        /// </summary>
        private DateTime registerDate = DateTime.Now;
        public virtual DateTime RegisterDate
        {
            get
            {
                return registerDate;
            }
            set
            {
                registerDate = value;
            }
        }
 
        public virtual RoomStatus RoomStatus
        {
            get
            {
                return roomStatus;
            }
            set
            {
                roomStatus = value;
            }
        }
 
        public virtual RoomCard RoomCard
        {
            get
            {
                return roomCard;
            }
            set
            {
                roomCard = value;
            }
        }
 
        public virtual bool DoorLockStatus
        {
            get
            {
                return doorLockStatus;
            }
            set
            {
                doorLockStatus = value;
            }
        }
 
        public virtual DateTime? DoorLockStatusUpdateTime
        {
            get
            {
                return doorLockStatusUpdateTime;
            }
            set
            {
                doorLockStatusUpdateTime = value;
            }
        }
 
        public virtual int SafeStatus
        {
            get
            {
                return safeStatus;
            }
            set
            {
                safeStatus = value;
            }
        }
 
        public virtual int HostTemp
        {
            get
            {
                return hostTemp;
            }
            set
            {
                hostTemp = value;
            }
        }
 
        /// <summary>
        /// Starts true rather than the bool default, so a new Host reports PowerSupply as true
        /// until set otherwise.
        /// </summary>
        private bool powerSupply = true;
        public virtual bool PowerSupply
        {
            get
            {
                return powerSupply;
            }
            set
            {
                powerSupply = value;
            }
        }
 
        /// <summary>
        /// Starts at -1 rather than 0; the setter accepts any int, including other negatives.
        /// </summary>
        private int authorizedHours = -1;
        public virtual int AuthorizedHours
        {
            get
            {
                return authorizedHours;
            }
            set
            {
                authorizedHours = value;
            }
        }
 
        /// <summary>
        /// Starts at 2 rather than 0; any int is accepted and no named states are mapped to it
        /// here.
        /// </summary>
        private int lockStatus = 2;
        public virtual int LockStatus
        {
            get
            {
                return lockStatus;
            }
            set
            {
                lockStatus = value;
            }
        }
 
        /// <summary>
        /// Returns the float as stored, with no unit conversion.
        /// </summary>
        public virtual float LockVoltage
        {
            get
            {
                return lockVoltage;
            }
            set
            {
                lockVoltage = value;
            }
        }

        public virtual string ProductKey
        {
            get
            {
                return productKey;
            }
            set
            {
                productKey = value;
            }
        }

        public virtual string DeviceName
        {
            get
            {
                return deviceName;
            }
            set
            {
                deviceName = value;
            }
        }

        public virtual string DeviceSecret
        {
            get
            {
                return deviceSecret;
            }
            set
            {
                deviceSecret = value;
            }
        }

        /// <summary>
        /// Like DeviceSecret, a plain string with no checks; nothing in this class derives it from
        /// the other fields.
        /// </summary>
        public virtual string HostSecret
        {
            get
            {
                return hostSecret;
            }
            set
            {
                hostSecret = value;
            }
        }

        public virtual string IotId
        {
            get
            {
                return iotId;
            }
            set
            {
                iotId = value;
            }
        }

        public virtual bool IsPublish
        {
            get
            {
                return isPublish;
            }
            set
            {
                isPublish = value;
            }
        }

        public virtual string RokidWebhookUrl
        {
            get
            {
                return rokidWebhookUrl;
            }
            set
            {
                rokidWebhookUrl = value;
            }
        }

        public virtual string XiaoDuCUID
        {
            get
            {
                return xiaoDuCUID;
            }
            set
            {
                xiaoDuCUID = value;
            }
        }

        public virtual string XiaoMiCUID
        {
            get
            {
                return xiaoMiCUID;
            }
            set
            {
                xiaoMiCUID = value;
            }
        }

        public virtual string TCLCUID
        {
            get
            {
                return tclCUID;
            }
            set
            {
                tclCUID = value;
            }
        }

        public virtual string TCLSkillID
        {
            get
            {
                return tclSkillID;
            }
            set
            {
                tclSkillID = value;
            }
        }

        public virtual string HuaWeiCUID
        {
            get
            {
                return huaWeiCUID;
            }
            set
            {
                huaWeiCUID = value;
            }
        }

        public virtual string TianMaoCUID
        {
            get
            {
                return tianMaoCUID;
            }
            set
            {
                tianMaoCUID = value;
            }
        }

        /// <summary>
        /// Only a flag; this class does not itself copy RoomNumber anywhere when it is true.
        /// </summary>
        public virtual bool IsSyncRoomNumber
        {
            get
            {
                return isSyncRoomNumber;
            }
            set
            {
                isSyncRoomNumber = value;
            }
        }

        /// <summary>
        /// Only a flag; setting it does not change Version, UpgradeStatus or UpgradeTime.
        /// </summary>
        public virtual bool IsAutoUpdate
        {
            get
            {
                return isAutoUpdate;
            }
            set
            {
                isAutoUpdate = value;
            }
        }

        /// <summary>
        /// Nullable and not tied to MAC: assigning MAC does not stamp this date.
        /// </summary>
        public virtual DateTime? MACBindDate
        {
            get
            {
                return macBindDate;
            }
            set
            {
                macBindDate = value;
            }
        }

        /// <summary>
        /// Starts at 0 and accepts any int; no mapping to address kinds is done here.
        /// </summary>
        public virtual int IPType
        {
            get
            {
                return ipType;
            }
            set
            {
                ipType = value;
            }
        }

        /// <summary>
        /// ExpireTime, RunTime and SetExpireTime are three independent nullable dates; none is
        /// computed from another.
        /// </summary>
        public virtual DateTime? ExpireTime
        {
            get
            {
                return expireTime;
            }
            set
            {
                expireTime = value;
            }
        }

        public virtual DateTime? RunTime
        {
            get
            {
                return runTime;
            }
            set
            {
                runTime = value;
            }
        }

        public virtual DateTime? SetExpireTime
        {
            get
            {
                return setExpireTime;
            }
            set
            {
                setExpireTime = value;
            }
        }

        public virtual bool IsLock
        {
            get
            {
                return isLock;
            }
            set
            {
                isLock = value;
            }
        }

        /// <summary>
        /// A string, not an enum value, so any text is accepted as the season.
        /// </summary>
        public virtual string Season
        {
            get
            {
                return season;
            }
            set
            {
                season = value;
            }
        }

        /// <summary>
        /// ServerIP and ServerPort are separate from IP and Port; ServerPort starts at 0, not at
        /// the Port default.
        /// </summary>
        public virtual string ServerIP
        {
            get
            {
                return serverIP;
            }
            set
            {
                serverIP = value;
            }
        }

        public virtual int ServerPort
        {
            get
            {
                return serverPort;
            }
            set
            {
                serverPort = value;
            }
        }

        public virtual DateTime? Last_Modified_Time
        {
            get
            {
                return lastModifiedTime;
            }
            set
            {
                lastModifiedTime = value;
            }
        }

        public virtual string WXValidate
        {
            get
            {
                return wxValidate;
            }
            set
            {
                wxValidate = value;
            }
        }

        public virtual string Model
        {
            get
            {
                return model;
            }
            set
            {
                model = value;
            }
        }

        public virtual string LauncherVersion
        {
            get
            {
                return launcherVersion;
            }
            set
            {
                launcherVersion = value;
            }
        }

        /// <summary>
        /// Starts at 0 and takes any int; UpgradeTime is a separate nullable date that is not set
        /// when this changes.
        /// </summary>
        public virtual int UpgradeStatus
        {
            get
            {
                return upgradeStatus;
            }
            set
            {
                upgradeStatus = value;
            }
        }

        public virtual DateTime? UpgradeTime
        {
            get
            {
                return upgradeTime;
            }
            set
            {
                upgradeTime = value;
            }
        }

        /// <summary>
        /// FrameNo and FrameNoTime are kept apart: assigning FrameNo does not update FrameNoTime.
        /// </summary>
        public virtual int FrameNo
        {
            get
            {
                return frameNo;
            }
            set
            {
                frameNo = value;
            }
        }

        public virtual DateTime? FrameNoTime
        {
            get
            {
                return frameNoTime;
            }
            set
            {
                frameNoTime = value;
            }
        }

        /// <summary>
        /// Only a flag; setting it true removes nothing and clears no other field.
        /// </summary>
        public virtual bool IsDeleted
        {
            get
            {
                return isDeleted;
            }
            set
            {
                isDeleted = value;
            }
        }
 
        /// <summary>
        /// Held as a string, so no time format is checked and a start later than DisableEndTime is
        /// not rejected.
        /// </summary>
        public virtual string DisableStartTime
        {
            get
            {
                return disableStartTime;
            }
            set
            {
                disableStartTime = value;
            }
        }

        public virtual string DisableEndTime
        {
            get
            {
                return disableEndTime;
            }
            set
            {
                disableEndTime = value;
            }
        }

        /// <summary>
        /// A bool starting false; it does not read DisableStartTime or DisableEndTime.
        /// </summary>
        public virtual bool IsWelcomeDisableTime
        {
            get
            {
                return isWelcomeDisableTime;
            }
            set
            {
                isWelcomeDisableTime = value;
            }
        }

        public virtual string FCS_locationUUID
        {
            get
            {
                return fcsLocationUUID;
            }
            set
            {
                fcsLocationUUID = value;
            }
        }

        public virtual string RalreVioCUID
        {
            get
            {
                return ralreVioCUID;
            }
            set
            {
                ralreVioCUID = value;
            }
        }

        public virtual string EBell_RSTP
        {
            get
            {
                return eBellRSTP;
            }
            set
            {
                eBellRSTP = value;
            }
        }

        /// <summary>
        /// A plain int with no unit or range enforced here.
        /// </summary>
        public virtual int EBell_TV_duration
        {
            get
            {
                return eBellTVDuration;
            }
            set
            {
                eBellTVDuration = value;
            }
        }

    }
}
