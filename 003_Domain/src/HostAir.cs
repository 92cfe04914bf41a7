/*
 * Holds the settings of one air-conditioning unit on a host: power, current and target
 * temperatures, fan speed, temperature limits and lock, cold/hot mode, and a sleep window and
 * three timer windows. Each property is an auto-property whose initializer gives the value a new
 * instance starts with. All properties are virtual, so a subclass can override them. Identity
 * rests only on HostID together with the ID of the Modal it belongs to. Equals and GetHashCode
 * ignore every other setting, so two instances that differ only in temperatures count as the same
 * unit.
 */
namespace Domain
{
    public class HostAir
    {
        public virtual int HostID
        {
            get;
            set;
        }

        public virtual RoomTypeAir Modal
        {
            get;
            set;
        }

        public virtual int No
        {
            get;
            set;
        }

        public virtual bool OnOff
        {
            get;
            set;
        } = true;
 

        public virtual int CurrentTemp
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Starts at 22, inside the default range of LowerTemp 16 to HightTemp 33; no setter here
        /// clamps any temperature to that range.
        /// </summary>
        public virtual int SettingTemp
        {
            get;
            set;
        } = 22;

        public virtual int Speed
        {
            get;
            set;
        } = 0;

        public virtual int KeepTemp
        {
            get;
            set;
        } = 22;

        public virtual int InitTemp
        {
            get;
            set;
        } = 22;

        public virtual int HightTemp
        {
            get;
            set;
        } = 33;

        public virtual int LowerTemp
        {
            get;
            set;
        } = 16;

        public virtual int DeadTemp
        {
            get;
            set;
        } = 2;

        public virtual int HotDevition
        {
            get;
            set;
        } = 2;

        public virtual int ColdDevition
        {
            get;
            set;
        } = 2;

        public virtual int WelcomeTime
        {
            get;
            set;
        } = 30;

        public virtual bool IsLockTemp
        {
            get;
            set;
        } = false;

        public virtual int LockTemp
        {
            get;
            set;
        } = 22;

        public virtual int Mode
        {
            get;
            set;
        } = 0;

        public virtual int Valve
        {
            get;
            set;
        } = 0;

        public virtual ControlType ControlType
        {
            get;
            set;
        } = ControlType.Two;

        public virtual float CompensatoryTemp
        {
            get;
            set;
        } = 0;

        public virtual bool RelateRoomStatus
        {
            get;
            set;
        } = true;

        public virtual bool RelateDoorContact
        {
            get;
            set;
        } = false;

        public virtual int ColdHotMode
        {
            get;
            set;
        } = 0;

        public virtual int ColdHotSwitchDelayTime
        {
            get;
            set;
        } = 30;

        public virtual bool FanStop
        {
            get;
            set;
        } = false;

        public virtual bool DisableFanHighSpeed
        {
            get;
            set;
        } = false;

        public virtual bool SleepFlag
        {
            get;
            set;
        }= false;

        /// <summary>
        /// These and the timer window bounds below are kept as strings defaulting to "00:00";
        /// nothing in this class parses or checks their format.
        /// </summary>
        public virtual string SleepStartTime
        {
            get;
            set;
        } = "00:00";

        public virtual string SleepEndTime
        {
            get;
            set;
        } = "00:00";

        public virtual int SleepDevition
        {
            get;
            set;
        } = 0;

        public virtual bool TimeFlag
        {
            get;
            set;
        } = false;

        public virtual string TimeStartTime1
        {
            get;
            set;
        } = "00:00";

        public virtual string TimeEndTime1
        {
            get;
            set;
        } = "00:00";
        public virtual string TimeStartTime2
        {
            get;
            set;
        } = "00:00";

        public virtual string TimeEndTime2
        {
            get;
            set;
        } = "00:00";
        public virtual string TimeStartTime3
        {
            get;
            set;
        } = "00:00";

        public virtual string TimeEndTime3
        {
            get;
            set;
        } = "00:00";


        /// <summary>
        /// Returns false for null or any object that is not a HostAir; otherwise Modal must be set
        /// on both instances, since its ID is read for the comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            HostAir b = obj as HostAir;
            if (b == null)
            {
                return false;
            }
            else
            {
                return this.HostID == b.HostID && this.Modal.ID == b.Modal.ID;
            }
        }

        /// <summary>
        /// XORs the same two keys that Equals compares, so equal instances hash alike; for example,
        /// HostID 5 and Modal.ID 3 give 5 ^ 3 = 6. Modal must be set before hashing, and neither
        /// key should change while the instance sits in a hash set or dictionary.
        /// </summary>
        public override int GetHashCode()
        {
            return this.HostID.GetHashCode() ^ this.Modal.ID.GetHashCode();
        }
    }
}
