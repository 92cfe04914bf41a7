/*
 * Gathers what is known about one host in a single mutable record. It covers where the host sits
 * (host number, IP, MAC, hotel and room ids and codes) and what it reports (power, lock voltage
 * and states, host temperature, room status, card data). It also carries hotel settings alongside:
 * push URLs, two CUID values, arrival and departure speech, power-off reset, a do-not-disturb
 * window and whether it applies now. The file also defines AirCondition, a field-based description
 * of one air-conditioning unit. No property validates its value; every setter stores what it is
 * given.
 */
using System;
using Domain;

namespace CommonEntity
{
    /// <summary>
    /// As a class, one instance is shared by every holder of the reference, so setting a property
    /// is seen by all of them.
    /// </summary>
    public class SomeDeviceExistsData
    {
        /// <summary>
        /// In the documented samples, HostNUMBER H003-3-01 starts with the HotelCode H003; nothing
        /// here keeps the two in step.
        /// </summary>
        private string _hostNumber;
        /// <summary>
        /// 主机编号如 H003-3-01
        /// </summary>
        public string HostNUMBER
        {
            get { return _hostNumber; }
            set { _hostNumber = value; }
        }
        /// <summary>
        /// Stored as text; no address format is parsed or checked.
        /// </summary>
        private string _ip;

        /// <summary>
        /// 极云节点的ip    
        /// </summary>
        public string IP
        {
            get { return _ip; }
            set { _ip = value; }
        }
        private string _mac;
        /// <summary>
        /// 主机MAC
        /// </summary>
        public string MAC
        {
            get { return _mac; }
            set { _mac = value; }
        }

        //类型转换  添加的属性
        private int _HotelId;

        /// <summary>
        /// 酒店Id编号
        /// </summary>
        public int HotelID
        {
            // HotelID, RoomTypeID and HostID are ints here, while Host_DTO holds the same ids as
            // strings, so a non-numeric string cannot be carried over.
            get { return _HotelId; }
            set { _HotelId = value; }
        }
        private int _RoomTypeId;

        /// <summary>
        /// 房间类型编号 1
        /// </summary>
        public int RoomTypeID
        {
            get { return _RoomTypeId; }
            set { _RoomTypeId = value; }
        }
        private int _HostId;
        /// <summary>
        /// 主机编号Id 3
        /// </summary>
        public int HostID
        {
            get { return _HostId; }
            set { _HostId = value; }
        }
        
        private string _HotelCode;
        /// <summary>
        ///  主机设备的酒店码 H003
        /// </summary>
        public string HotelCode
        {
            get { return _HotelCode; }
            set { _HotelCode = value; }
        }
        private string _RoomNumber;
        /// <summary>
        /// 主机设备房间号 6210
        /// </summary>
        public string RoomNumber
        {
            get { return _RoomNumber; }
            set { _RoomNumber = value; }
        }
        /// <summary>
        /// FrameNo reads and writes the field _FrameNumber; search for both names when changing it.
        /// </summary>
        private int _FrameNumber;
        /// <summary>
        /// 主机所挂载可操作的设备个数 1
        /// </summary>
        public int FrameNo
        {
            get { return _FrameNumber; }
            set { _FrameNumber = value; }
        }
        /// <summary>
        /// Defaults to false on a new instance, so an unset record reads as unpowered.
        /// </summary>
        private bool _PowerSupply;
        /// <summary>
        /// 是否供电
        /// </summary>
        public bool PowerSupply
        {
            get { return _PowerSupply; }
            set { _PowerSupply = value; }
        }
        /// <summary>
        /// UInt16 holds 0 to 65535; the unit of the voltage is not fixed here.
        /// </summary>
        private UInt16 _LockVoltage;
        /// <summary>
        /// 门锁电压状态
        /// </summary>
        public UInt16 LockVoltage
        {
            get{return _LockVoltage;}
            set{_LockVoltage=value;}
        }

        /// <summary>
        /// 主机的工作温度
        /// </summary>
        private Byte _HostTemp;
        
        /// <summary>
        /// A byte holds 0 to 255, so a temperature below zero cannot be stored. The description
        /// sits on the field above rather than on this property.
        /// </summary>
        public Byte HostTemp
        {
            get { return _HostTemp; }
            set { _HostTemp = value; }
        }

        private string _CreatDate;
        

        public string CreatDate
        {
            get { return _CreatDate; }
            set { _CreatDate = value; }
        }

        private string _ModalID;
        /// <summary>
        /// 模块编号 1
        /// </summary>
        public string ModalID
        {
            get { return _ModalID; }
            set { _ModalID = value; }
        }

        /// <summary>
        /// A bool holds only two states, so it cannot express the third value, 2, that LockStatus
        /// allows. The two properties are set separately, and nothing keeps them in agreement.
        /// </summary>
        private bool _DoorLockStatus;
        /// <summary>
        /// 门锁状态  0关 1开
        /// </summary>
        public bool DoorLockStatus
        {
            get { return _DoorLockStatus; }
            set { _DoorLockStatus = value; }
        }
       
        private int _lockStatus;
        /// <summary>
        /// 门锁状态: 0关 1开 2异常 
        /// </summary>
        public int LockStatus
        {
            get { return _lockStatus; }
            set { _lockStatus = value; }
        }

        /// <summary>
        /// A new instance holds the enum's 0 value, which the note lists as RS_Vaild.
        /// </summary>
        private RoomStatus _RoomStatus;
        /// <summary>
        /// 直接存到云端的房态  RS_Vaild 0  RS_Clean 1 RS_Repair 2  RS_Guest 3 
        /// </summary>
        public RoomStatus RoomStatus
        {
            get { return _RoomStatus; }
            set { _RoomStatus = value; }
        }
        
        /// <summary>
        /// Several cards share one comma-separated string; splitting "A1,B2" on commas yields two
        /// cards.
        /// </summary>
        private string _roomCard;
        /// <summary>
        /// 如果机器表中该房间有卡列表集合 RFID,RFID
        /// </summary>
        public string RoomCard
        {
            get { return _roomCard; }
            set { _roomCard = value; }
        }
         
        private string _outCardTime;
        /// <summary>
        /// 出卡时间
        /// </summary>
        public string OutCardTime
        {
            get { return _outCardTime; }
            set { _outCardTime = value; }
        }

        /// <summary>
        /// Holds a reference to a Domain.RoomCard object, separate from the RoomCard string above;
        /// it starts null.
        /// </summary>
        private Domain.RoomCard _RoomCardData;
        /// <summary>
        /// 插卡与拔卡判定数据
        /// </summary>
        public Domain.RoomCard RoomCardData
        {
            get { return _RoomCardData; }
            set { _RoomCardData = value; }
        }

        /// <summary>
        /// Stored as given, with no check that it is a well-formed URL; FaultPushURL below is a
        /// separate target.
        /// </summary>
        private string _DeviceStatusPushURL;
        /// <summary>
        /// 上报智能设备状态至联动网关
        /// </summary>
        public string DeviceStatusPushURL
        {
            get { return _DeviceStatusPushURL; }
            set { _DeviceStatusPushURL = value; }
        }

        private string _TianMaoCUID;
        /// <summary>
        /// 天猫CUID
        /// </summary>
        public string TianMaoCUID
        {
            get { return _TianMaoCUID; }
            set { _TianMaoCUID = value; }
        }


        private string _XiaoDuCUID;
        /// <summary>
        /// 小度CUID
        /// </summary>
        public string XiaoDuCUID
        {
            get { return _XiaoDuCUID; }
            set { _XiaoDuCUID = value; }
        }


        private string _WelcomeSpeech;
        /// <summary>
        /// 到店语音
        /// </summary>
        public string WelcomeSpeech
        {
            get { return _WelcomeSpeech; }
            set { _WelcomeSpeech = value; }
        }

        private string _GoodbyeSpeech;
        /// <summary>
        /// 离店语音
        /// </summary>
        public string GoodbyeSpeech
        {
            get { return _GoodbyeSpeech; }
            set { _GoodbyeSpeech = value; }
        }


        /// <summary>
        /// A bool here, while Host_DTO keeps the same option as a string, so copying it needs a
        /// parse.
        /// </summary>
        private bool _IsPowerOffResetXiaoDu;
        /// <summary>
        /// 断电时是否重置小度
        /// </summary>
        public bool IsPowerOffResetXiaoDu
        {
            get { return _IsPowerOffResetXiaoDu; }
            set { _IsPowerOffResetXiaoDu = value; }
        }
        private string _FaultPushURL;
        /// <summary>
        /// 故障推送地址
        /// </summary>
        public string FaultPushURL
        {
            get { return _FaultPushURL; }
            set { _FaultPushURL = value; }
        }
        
        /// <summary>
        /// 免打扰时间段开始时分 hhmm 0800
        /// </summary>
        public string DisableStartTime { get; set; }
        /// <summary>
        /// 免打扰时间段结束时分 hhmm 2200
        /// </summary>
        public string DisableEndTime { get; set; }
        /// <summary>
        /// 是否在免打扰时间段内
        /// </summary>
        public bool IsWelcomeDisableTime { get; set; }
    }


    /// <summary>
    /// 空调设备
    /// </summary>
    public class AirCondition
    {
        /// <summary>
        /// 设备ID
        /// </summary>
        public int AirID = 0;

        /// <summary>
        /// 设备状态  2 未知 1开 0关
        /// </summary>
        public int AirStatus = 2;

        /// <summary>
        /// Every other field of AirCondition has an initializer (AirStatus starts at 2, the unknown
        /// state, and ModalAddress at an empty string), but ValveName has none and starts null.
        /// </summary>
        public string ValveName;
        /// <summary>
        /// 485设备地址
        /// </summary>
        public string ModalAddress = "";

        /// <summary>
        /// 房间温度
        /// </summary>
        public int RoomTemp = 0;

        /// <summary>
        /// 设置温度
        /// </summary>
        public int SettingTemp = 0;

        /// <summary>
        /// 1制冷与3制热模式
        /// </summary>
        public int Mode = 0;

        /// <summary>
        /// 风扇挡位 0关 1低 2中 3高
        /// </summary>
        public int FanSpeed = 0;

        /// <summary>
        /// 空调阀 0关 1开 2低 3中 4高
        /// </summary>
        public int Valve = 0;
    }
}
