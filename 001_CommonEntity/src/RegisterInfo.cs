/*
 * Flat report of one room controller's registration: timing, hotel/room/device identity, the raw
 * UDP packet, network settings, firmware and configuration versions, room state, authorization
 * period and descriptive names. Property names are snake_case, so a default JSON serializer writes
 * exactly these keys, and renaming a property changes the output. Backing fields are declared as
 * Int64, String and Int32 while properties use long, string and int, which are the same types.
 */
using System;

namespace CommonEntity
{
   public  class RegisterInfo
    {
        /// <summary>
        /// 64-bit timestamp. As a value type it is 0 until set, so zero means the sender never
        /// filled it.
        /// </summary>
        private Int64 _ts_ms;
        public long ts_ms
        {
            get { return _ts_ms; }
            set { _ts_ms = value; }
        }

        /// <summary>
        /// Hotel identifier stored as a number, unlike the string hotel codes in the other records
        /// of this namespace.
        /// </summary>
        private Int64 _hotel_id;
        public long hotel_id
        {
            get { return _hotel_id; }
            set { _hotel_id = value; }
        }

        private String _room_id;
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }

        private String _device_id;
        public string device_id
        {
            get { return _device_id; }
            set { _device_id = value; }
        }



        /// <summary>
        /// Unsigned 16-bit value (0 to 65535) that defaults to 0.
        /// </summary>
        private ushort _is_send;
        public ushort is_send
        {
            get { return _is_send; }
            set { _is_send = value; }
        }

        /// <summary>
        /// The raw UDP payload reference is stored without copying.
        /// </summary>
        private byte[] _udp_raw;
        public byte[] udp_raw
        {
            get { return _udp_raw; }
            set { _udp_raw = value; }
        }


        private String _extra;
        public string extra
        {
            get { return _extra; }
            set { _extra = value; }
        }

        private Int32 _ip_type;
        public int ip_type
        {
            get { return _ip_type; }
            set { _ip_type = value; }
        }

        private String _model_num;
        public string model_num
        {
            get { return _model_num; }
            set { _model_num = value; }
        }

        /// <summary>
        /// server_ip, ip, subnet_mask, gateway and dns are plain strings, so no address parsing or
        /// format check happens here, and malformed text passes through unchanged.
        /// </summary>
        private String _server_ip;
        public string server_ip
        {
            get { return _server_ip; }
            set { _server_ip = value; }
        }
        private String _ip;
        public string ip
        {
            get { return _ip; }
            set { _ip = value; }
        }

        private String _subnet_mask;
        public string subnet_mask
        {
            get { return _subnet_mask; }
            set { _subnet_mask = value; }
        }

        private String _gateway;
        public string gateway
        {
            get { return _gateway; }
            set { _gateway = value; }
        }

        private String _dns;
        public string dns
        {
            get { return _dns; }
            set { _dns = value; }
        }

        /// <summary>
        /// app_version, launcher_version and config_version are strings, so an ordinal comparison
        /// orders text rather than version numbers; for example, "10" sorts before "9".
        /// </summary>
        private String _app_version;
        public string app_version
        {
            get { return _app_version; }
            set { _app_version = value; }
        }

        private String _rcu_time;
        public string rcu_time
        {
            get { return _rcu_time; }
            set { _rcu_time = value; }
        }

        private String _launcher_version;
        public string launcher_version
        {
            get { return _launcher_version; }
            set { _launcher_version = value; }
        }

        private String _mac;
        public string mac
        {
            get { return _mac; }
            set { _mac = value; }
        }

        /// <summary>
        /// room_type_id and room_status are ints defaulting to 0, so a 0 cannot be told apart from
        /// a value that was never sent.
        /// </summary>
        private Int32 _room_type_id;
        public int room_type_id
        {
            get { return _room_type_id; }
            set { _room_type_id = value; }
        }

        private String _config_version;
        public string config_version
        {
            get { return _config_version; }
            set { _config_version = value; }
        }

        private Int32 _room_status;
        public int room_status
        {
            get { return _room_status; }
            set { _room_status = value; }
        }
        private String _season;
        public string season
        {
            get { return _season; }
            set { _season = value; }
        }
        private int _sys_lock_status;
        public int sys_lock_status
        {
            get { return _sys_lock_status; }
            set { _sys_lock_status = value; }
        }
        /// <summary>
        /// authorization_time and authorization_days are strings, so the remaining-day count must
        /// be parsed before any arithmetic and may hold non-numeric text.
        /// </summary>
        private string _authorization_time;
        /// <summary>
        /// 期限时间
        /// </summary>
        public string authorization_time
        {
            get { return _authorization_time; }
            set { _authorization_time = value; }
        }
        private string _authorization_days;
        /// <summary>
        /// 离到期剩余天数
        /// </summary>
        public string authorization_days
        {
            get { return _authorization_days; }
            set { _authorization_days = value; }
        }
        private string _room_num_remark;
        public string room_num_remark
        {
            get { return _room_num_remark; }
            set { _room_num_remark = value; }
        }
        private string _room_type_remark;
        public string room_type_remark
        {
            get { return _room_type_remark; }
            set { _room_type_remark = value; }
        }
        private string _room_remark;
        public string room_remark
        {
            get { return _room_remark; }
            set { _room_remark = value; }
        }

        private string _mcu_name;
        public string mcu_name
        {
            get { return _mcu_name; }
            set { _mcu_name = value; }
        }



        private string _central_control_name;
        /// <summary>
        /// 中控名称
        /// </summary>
        public string central_control_name
        {
            get { return _central_control_name; }
            set { _central_control_name = value; }
        }

        /// <summary>
        /// The backing field is camelCase but the property is snake_case; only the property name
        /// reaches serialized output. The configured hotel and room type names sit beside hotel_id
        /// and room_type_id, and nothing checks that they agree.
        /// </summary>
        private string _configureHotelName;
        /// <summary>
        /// 配置——酒店名称
        /// </summary>
        public string configure_hotel_name
        {
            get { return _configureHotelName; }
            set { _configureHotelName = value; }
        }

        private string _configureRoomTypeName;
        /// <summary>
        /// 配置——房间类型名称
        /// </summary>
        public string configure_room_type_name
        {
            get { return _configureRoomTypeName; }
            set { _configureRoomTypeName = value; }
        }


        /// <summary>
        /// Upgrade time as Int64, the same width as ts_ms; it is 0 when never set.
        /// </summary>
        private Int64 _upgradeTs_ms;

        /// <summary>
        /// 版本升级时间
        /// </summary>
        public Int64 upgrade_ts_ms
        {
            get { return _upgradeTs_ms; }
            set { _upgradeTs_ms = value; }
        }
    }
}
