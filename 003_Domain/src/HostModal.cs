/*
 * Records the state of one host for one room-type modal: power status, brightness, temperatures,
 * fan speed, mode, valve, timer and last update time. Equality and hashing depend only on HostID
 * and Modal.ID, so two instances with the same pair act as one key in a dictionary or set even
 * when their readings differ.
 */
using System;

namespace Domain
{
    public class HostModal
    {
        private int _HostID;

        public virtual int HostID
        {
            get { return _HostID; }
            set { _HostID = value; }
        }

        /// <summary>
        /// Modal must be non-null before Equals or GetHashCode runs, since both read Modal.ID.
        /// </summary>
        private RoomTypeModal _Modal;

        public virtual RoomTypeModal Modal
        {
            get { return _Modal; }
            set { _Modal = value; }
        }

        private int _Status;

        /// <summary>
        ///  状态(0: 关机；1: 开机
        /// </summary>
        public virtual int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private int _Brightness;

        /// <summary>
        ///  亮度
        /// </summary>
        public virtual int Brightness
        {
            get { return _Brightness; }
            set { _Brightness = value; }
        }

        private int _CurrentTemp;

        /// <summary>
        ///  当前温度
        /// </summary>
        public virtual int CurrentTemp
        {
            get { return _CurrentTemp; }
            set { _CurrentTemp = value; }
        }

        private int _SettingTemp;

        /// <summary>
        ///  设置温度
        /// </summary>
        public virtual int SettingTemp
        {
            get { return _SettingTemp; }
            set { _SettingTemp = value; }
        }

        private int _FanSpeed;

        /// <summary>
        ///  风速
        /// </summary>
        public virtual int FanSpeed
        {
            get { return _FanSpeed; }
            set { _FanSpeed = value; }
        }

        private int _Mode;
        public virtual int Mode
        {
            get { return _Mode; }
            set { _Mode = value; }
        }

        private int _Valve;

        /// <summary>
        ///  风阀
        /// </summary>
        public virtual int Valve
        {
            get { return _Valve; }
            set { _Valve = value; }
        }

        private int _Time;

        /// <summary>
        ///  定时开关机
        /// </summary>
        public virtual int Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        /// <summary>
        /// UpdateTime is nullable and stays null until set, unlike the int readings, which start at
        /// 0.
        /// </summary>
        private Nullable<DateTime> _UpdateTime;
        public virtual Nullable<DateTime> UpdateTime
        {
            get { return _UpdateTime; }
            set { _UpdateTime = value; }
        }
        /// <summary>
        /// Returns false for null or any object that is not a HostModal (a subclass passes the as
        /// cast), then compares the two key values only.
        /// </summary>
        public override bool Equals(object obj)
        {
            HostModal ret = obj as HostModal;
            if (ret == null)
            {
                return false;
            }

            return (this.HostID == ret.HostID && this.Modal.ID == ret.Modal.ID);
        }

        /// <summary>
        /// XOR of the two int hashes, which for int are the values themselves: HostID 5 with
        /// Modal.ID 3 gives 5 ^ 3 = 6, and HostID 3 with Modal.ID 5 gives 6 as well.
        /// </summary>
        public override int GetHashCode()
        {
            return (this.HostID.GetHashCode() ^ this.Modal.ID.GetHashCode());
        }

    }
}
