/*
 * Describes one device task: a mission key and task type, the host number, MAC and module address
 * that locate the device, and the values to apply as on/off status, brightness, fan speed, mode
 * and set temperature. Every value is a plain, unchecked field.
 */
namespace CommonEntity
{
    public class LieECOTaskExtra
    {
        private string _MissionKey;

        public string MissionKey
        {
            get { return _MissionKey; }
            set { _MissionKey = value; }
        }

        private string _TaskType;

        public string TaskType
        {
            get { return _TaskType; }
            set { _TaskType = value; }
        }
        private string _HostNUMBER;

        public string HostNUMBER
        {
            get { return _HostNUMBER; }
            set { _HostNUMBER = value; }
        }
        private string _MAC;

        public string MAC
        {
            get { return _MAC; }
            set { _MAC = value; }
        }
        private string _ModalAddress;

        public string ModalAddress
        {
            get { return _ModalAddress; }
            set { _ModalAddress = value; }
        }
        private int _Status;

        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        private int _Brightness;

        public int Brightness
        {
            get { return _Brightness; }
            set { _Brightness = value; }
        }
        /// <summary>
        /// Uses the same 0–3 codes as AirCondition.FanSpeed, so a value can pass between them
        /// unchanged.
        /// </summary>
        private int _FanSpeed;
        /// <summary>
        /// 风速 0关1低2中3高
        /// </summary>
        public int FanSpeed
        {
            get { return _FanSpeed; }
            set { _FanSpeed = value; }
        }
        /// <summary>
        /// Heating is 2 here, as on NewRoomStatusPush.mode, but AirCondition.Mode documents heating
        /// as 3, so a value moved to or from AirCondition needs mapping.
        /// </summary>
        private int _Mode;
        /// <summary>
        /// 空调工作模式 1 制冷 2 制热
        /// </summary>
        public int Mode
        {
            get { return _Mode; }
            set { _Mode = value; }
        }
        private int _SetTemperatureValue;

        public int SetTemperatureValue
        {
            get { return _SetTemperatureValue; }
            set { _SetTemperatureValue = value; }
        }


    }
}
