/*
 * Status snapshot of one room and its host, with lock, power and peripheral counts; unlike the
 * other classes here, its properties are not virtual.
 */
namespace Domain
{
    public  class Room
    {

        public int HostID { get; set; }

        public string HostNumber { get; set; }

        public bool HostStatus { get; set; }

        public string RoomNumber { get; set; }

        public int RoomStatusID { get; set; }

        public string RoomStatus { get; set; }

        /// <summary>
        /// DoorLock is a bool while LockStatus is an int, so the two lock fields hold different
        /// kinds of state.
        /// </summary>
        public bool DoorLock { get; set; }

        public string Identity { get; set; }

        public bool PowerSupply { get; set; }

        public int LockStatus { get; set; }

        public float LockVoltage { get; set; }

        public int PeripheralOfflineCount { get; set; }

        public int PeripheralLowPowerCount { get; set; }

        public int GroupID { get; set; }

        public int GroupSort { get; set; }

        public string IP { get; set; }

        public string MAC { get; set; }

    }
}
