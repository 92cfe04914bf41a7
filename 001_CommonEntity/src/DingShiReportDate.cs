/*
 * Holds one device's reported state under a host id and a device type: on/off status, brightness,
 * current and set temperature, fan speed, mode and valve, all as plain ints. These are the same
 * state fields NewRoomStatusPush carries, without its hotel, room, name and time.
 */
namespace CommonEntity
{
    public class DingShiReportDate
    {
        /// <summary>
        /// HostID is an int here, while Host_DTO keeps HostId as a string, so moving a value
        /// between them needs a parse.
        /// </summary>
        private int _hostid;

        public int HostID
        {
            get { return _hostid; }
            set { _hostid = value; }
        }
        private string _deviceType;

        public string DeviceType
        {
            get { return _deviceType; }
            set { _deviceType = value; }
        }
        private string _address;
        /// <summary>
        /// 设备地址
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        private int _status;

        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }
        private int _brightness;

        public int Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }
        /// <summary>
        /// CurrentTemp reads and writes the field _CrrentTemp; a rename must keep both accessors
        /// pointing at that same field.
        /// </summary>
        private int _CrrentTemp;

        public int CurrentTemp
        {
            get { return _CrrentTemp; }
            set { _CrrentTemp = value; }
        }

        private int _settingTemp;

        public int SettingTemp
        {
            get { return _settingTemp; }
            set { _settingTemp = value; }
        }
        private int _fanspeed;

        public int FanSpeed
        {
            get { return _fanspeed; }
            set { _fanspeed = value; }
        }
        private int _mode;

        public int Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        private int _valve;

        public int Valve
        {
            get { return _valve; }
            set { _valve = value; }
        }
    }
}
