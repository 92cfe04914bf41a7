/*
 * Describes a scene set up for a room type in a hotel. It holds the scene's type, names in several
 * forms, an icon path, a group address, a sort order and flags for app use, activity and
 * inversion. Each property stores its value as given. Icon is the only member with a starting
 * value, so it is never null unless a caller sets it to null.
 */
namespace Domain
{
    public class RoomTypeScene
    {
        private int id;

        public virtual int ID
        {
            get { return id; }
            set { id = value; }
        }

        private int hotelId;

        public virtual int HotelID
        {
            get { return hotelId; }
            set { hotelId = value; }
        }

        private RoomType roomType;

        public virtual RoomType RoomType
        {
            get { return roomType; }
            set { roomType = value; }
        }

        private SceneType type;

        public virtual SceneType Type
        {
            get { return type; }
            set { type = value; }
        }

        private string englishName;

        public virtual string EnglishName
        {
            get { return englishName; }
            set { englishName = value; }
        }
        private string twName;

        public virtual string TWName
        {
            get { return twName; }
            set { twName = value; }
        }

        private string name;

        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Until a caller assigns Icon, every new scene uses this default image path.
        /// </summary>
        private string _icon = "Images/app/cj/common.png";

        public virtual string Icon
        {
            get
            {
                return _icon;
            }
            set
            {
                _icon = value;
            }
        }

        private string groupAddress;

        /// <summary>
        /// GroupAddress is a plain string, and its format is not checked here.
        /// </summary>
        public virtual string GroupAddress
        {
            get { return groupAddress; }
            set { groupAddress = value; }
        }

        private bool appApply;

        public virtual bool AppApply
        {
            get { return appApply; }
            set { appApply = value; }
        }

        private int sort;

        public virtual int Sort
        {
            get { return sort; }
            set { sort = value; }
        }

        private bool _ActiveIndicator;

        public virtual bool ActiveIndicator
        {
            get { return _ActiveIndicator; }
            set { _ActiveIndicator = value; }
        }

       

        /// <summary>
        /// 是否翻转接口 true Or oo
        /// </summary>
        private bool _takeInverse;

        /// <summary>
        /// TakeInverse only stores the flag; nothing in this class turns any value around based on
        /// it.
        /// </summary>
        public virtual bool TakeInverse
        {
            get { return _takeInverse; }
            set { _takeInverse = value; }
        }
        private string _aliasName;

        /// <summary>
        /// AliasName is separate from Name, EnglishName and TWName, and none of them falls back to
        /// it.
        /// </summary>
        public virtual string AliasName
        {
            get { return _aliasName; }
            set { _aliasName = value; }
        }

    }
}
