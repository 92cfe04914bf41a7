/*
 * Describes one device state for pushing: hotel code, host number, room number, address and name
 * locate the device, while status, brightness, temperatures, fan speed, mode and valve give its
 * state, and createtime stamps it. Nothing enforces the ranges noted on each property, so they
 * hold only if whoever fills the object keeps them.
 */
namespace CommonEntity
{
    /// <summary>
    /// 设备状态，新的报警和设备模式时的结构
    /// </summary>
    public class NewRoomStatusPush
    {
        private string _code;
        /// <summary>
        /// 酒店码
        /// </summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _hostnumber;
        /// <summary>
        /// 主机编号
        /// </summary>
        public string hostnumber
        {
            get { return _hostnumber; }
            set { _hostnumber = value; }
        }
        private string _roomNumber;
        /// <summary>
        /// 房间号
        /// </summary>
        public string roomNumber
        {
            get { return _roomNumber; }
            set { _roomNumber = value; }
        }
        private string _address;
       /// <summary>
       /// 设备地址
       /// </summary>
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }

        private string _name;
        /// <summary>
        /// 设备名称返回
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }


      
        /// <summary>
        /// A new instance starts at 0, which the note below lists as unknown, so an unset status
        /// reads as unknown rather than off.
        /// </summary>
        private int _status;
        /// <summary>
        /// 设备的状态:0 未知   1 开 关  
        /// </summary>
        public int status
        {
            get { return _status;}
            set { _status= value;}
        }
        /// <summary>
        /// A new instance starts at 0, below the 1 to 10 range, so an unset brightness is out of
        /// range.
        /// </summary>
        private int _brightness;
        /// <summary>
        /// 设备亮度:1~10
        /// </summary>
        public int brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }
        private int _currentTemp;
        /// <summary>
        /// 当前温度:临时替使用
        /// </summary>
        public int currentTemp
        {
            get { return _currentTemp; }
            set { _currentTemp = value; }
        }
        /// <summary>
        /// Defaults to 0, outside 16 to 30, so a filler that skips this property leaves 0.
        /// </summary>
        private int _settingTemp;
        /// <summary>
        /// 设置温度值：16~30
        /// </summary>
        public int settingTemp
        {
            get { return _settingTemp; }
            set { _settingTemp = value; }
        }

        private int _fanSpeed;
        /// <summary>
        /// 风速的设置
        /// </summary>
        public int fanSpeed
        {
            get { return _fanSpeed; }
            set { _fanSpeed = value; }
        }
        private int _mode;
        /// <summary>
        /// 空调制冷制热         --空调2  制热     1  制冷
        /// </summary>
        public int mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        /// <summary>
        /// Uses the same 0 to 4 codes as AirCondition.Valve.
        /// </summary>
        private int _valve;
        /// <summary>
        /// 阀 0  关  1 开    2 小 3 中  4 大
        /// </summary>
        public int valve
        {
            get { return _valve; }
            set { _valve = value; }
        }

        /// <summary>
        /// A long rather than a DateTime; its epoch and unit are not fixed in this class.
        /// </summary>
        private long _createtime;
        /// <summary>
        /// 时间
        /// </summary>
        public long createtime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
       
    }
}
