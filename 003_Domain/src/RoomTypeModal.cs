/*
 * Describes one device slot configured for a room type. It holds the room type, modal address and
 * outlet, names in three forms, and power figures. It also holds the device type and optional
 * subtype, display and alert flags, source type, alias and group settings. Every property is
 * virtual and reads or writes its private field directly, with no validation or derived values, so
 * a subclass may override any of them.
 */
using System;

namespace Domain
{
    public class RoomTypeModal
    {
        private int id;
        public virtual int ID { get { return this.id; } set { this.id = value; } }

        /// <summary>
        /// A reference to the owning room type, which stays null until set.
        /// </summary>
        private RoomType roomType;
        public virtual RoomType RoomType { get { return this.roomType; } set { this.roomType = value; } }

        private string modalAddress;
        public virtual string ModalAddress { get { return this.modalAddress; } set { this.modalAddress = value; } }

        private string outlet;
        public virtual string Outlet { get { return this.outlet; } set { this.outlet = value; } }

        private string name;
        public virtual string Name { get { return this.name; } set { this.name = value; } }

        private string englishName;
        public virtual string EnglishName { get { return this.englishName; } set { this.englishName = value; } }

        private string twName;
        public virtual string TWName { get { return this.twName; } set { this.twName = value; } }

        private int power;
        public virtual int Power { get { return this.power; } set { this.power = value; } }

        /// <summary>
        /// Not nullable, so an unset Type reads as default(DeviceType).
        /// </summary>
        private DeviceType type;
        public virtual DeviceType Type { get { return this.type; } set { this.type = value; } }

        /// <summary>
        /// Nullable so a device can have no subtype; null means none was assigned, unlike Type.
        /// </summary>
        private DeviceSubtype? subtype;
        public virtual DeviceSubtype? Subtype { get { return this.subtype; } set { this.subtype = value; } }

        /// <summary>
        /// The field is named defaultProperty because default is a C# keyword; the property name
        /// Default is allowed because identifiers are case-sensitive.
        /// </summary>
        private bool defaultProperty;
        public virtual bool Default { get { return this.defaultProperty; } set { this.defaultProperty = value; } }

        /// <summary>
        /// Sort is a plain integer, and callers decide any ordering by it.
        /// </summary>
        private int sort;
        public virtual int Sort { get { return this.sort; } set { this.sort = value; } }

        private bool appApply;
        public virtual bool AppApply { get { return this.appApply; } set { this.appApply = value; } }

        private string color;
        public virtual string Color { get { return this.color; } set { this.color = value; } }

        private bool activeIndicator;
        public virtual bool ActiveIndicator { get { return this.activeIndicator; } set { this.activeIndicator = value; } }

        private bool wxactiveIndicator;
        public virtual bool WXActiveIndicator { get { return this.wxactiveIndicator; } set { this.wxactiveIndicator = value; } }
    
        /// <summary>
        /// LowPower is a separate integer from Power, and nothing here relates the two.
        /// </summary>
        private int lowPower;
        public virtual int LowPower { get { return this.lowPower; } set { this.lowPower = value; } }

        /// <summary>
        /// Boolean flags such as this one, LowPowerDisplay, Beep and Abnormal start as false when
        /// not set.
        /// </summary>
        private bool offlineDisplay;
        public virtual bool OfflineDisplay { get { return this.offlineDisplay; } set { this.offlineDisplay = value; } }

        private bool lowPowerDisplay;
        public virtual bool LowPowerDisplay { get { return this.lowPowerDisplay; } set { this.lowPowerDisplay = value; } }

        private bool beep;
        public virtual bool Beep { get { return this.beep; } set { this.beep = value; } }

        private bool abnormal;
        public virtual bool Abnormal { get { return this.abnormal; } set { this.abnormal = value; } }

        private int sourceType;
        public virtual int SourceType { get { return this.sourceType; } set { this.sourceType = value; } }

        private string aliasName;
        public virtual string AliasName { get { return this.aliasName; } set { this.aliasName = value; } }

        private string tCLdeviceName;
        public virtual string TCLDeviceName { get { return this.tCLdeviceName; } set { this.tCLdeviceName = value; } }

        private string multipleTCLName;
        public virtual string MultipleTCLName { get { return this.multipleTCLName; } set { this.multipleTCLName = value; } }

        /// <summary>
        /// Defaults to 0 when unset, as do Sort, Power, LowPower and SourceType.
        /// </summary>
        private int multipleGroupID;
        public virtual int MultipleGroupID { get { return this.multipleGroupID; } set { this.multipleGroupID = value; } }

        private bool isUploadBaoJing;
        public virtual bool IsUploadBaoJing { get { return isUploadBaoJing; } set { this.isUploadBaoJing = value; } }
    }
}
