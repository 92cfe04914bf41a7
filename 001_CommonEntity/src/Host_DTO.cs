/*
 * Flattens a host and its hotel's settings into one record: the first region holds the host's ids,
 * room number and hotel code, and the second holds two CUID values, welcome speech, a power-off
 * reset option and a status push URL. Every value is a string, including the ids and the yes/no
 * option. SomeDeviceExistsData instead holds HotelID and HostID as ints and IsPowerOffResetXiaoDu
 * as a bool, so copying between the two needs conversions.
 */
namespace CommonEntity
{
    public class Host_DTO
    {
        #region 设备表字段属性
        /// <summary>
        /// HostId reads and writes the field _hotstId; keep both accessors on that field if either
        /// one is renamed.
        /// </summary>
        private string _hotstId;
        public string HostId
        {
            get { return _hotstId; }
            set { _hotstId = value; }
        }

        private string _roomTypeId;
        public string RoomTypeId
        {
            get { return _roomTypeId; }
            set { _roomTypeId = value; }
        }

        private string _roomNumber;
        public string RoomNumber
        {
            get { return _roomNumber; }
            set { _roomNumber = value; }
        }

        private string _hotelId;
        public string HotelId
        {
            get { return _hotelId; }
            set { _hotelId = value; }
        }

        private string _hotelCode;
        public string HotelCode
        {
            get { return _hotelCode; }
            set { _hotelCode = value; }
        }
        #endregion
        #region 配置表字段属性
        private string _xiaoDuCUID;

        public string XiaoDuCUID
        {
            get { return _xiaoDuCUID; }
            set { _xiaoDuCUID = value; }
        }
        private string _tianMaoCUID;

        public string TianMaoCUID
        {
            get { return _tianMaoCUID; }
            set { _tianMaoCUID = value; }
        }
        private string _sysHotel_WelcomeSpeech;

        public string SysHotel_WelcomeSpeech
        {
            get { return _sysHotel_WelcomeSpeech; }
            set { _sysHotel_WelcomeSpeech = value; }
        }
        /// <summary>
        /// Kept as a string, so no true/false rule applies here; a value such as "1" would throw if
        /// passed to bool.Parse.
        /// </summary>
        private string _sysHotel_IsPowerOffResetXiaoDu;

        public string SysHotel_IsPowerOffResetXiaoDu
        {
            get { return _sysHotel_IsPowerOffResetXiaoDu; }
            set { _sysHotel_IsPowerOffResetXiaoDu = value; }
        }
        private string _sysHotel_DeviceStatusPushURL;

        public string SysHotel_DeviceStatusPushURL
        {
            get { return _sysHotel_DeviceStatusPushURL; }
            set { _sysHotel_DeviceStatusPushURL = value; }
        }
        #endregion
    }
}
