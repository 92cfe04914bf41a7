/*
 * Describes a room state by ID, with a name in three forms, a color string and a sort value. It
 * overrides neither Equals nor GetHashCode, so two instances with the same ID are still different
 * objects to collections.
 */
namespace Domain
{
    public class RoomStatus
    {
        private int id;
        public virtual int ID
        {
            get { return id; }
            set { id = value; }
        }

        private string name;
        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string eName;
        public virtual string EName
        {
            get { return eName; }
            set { eName = value; }
        }

        private string twName;
        public virtual string TWName
        {
            get { return twName; }
            set { twName = value; }
        }

        private string color;
        /// <summary>
        /// Color is kept as a plain string, and its format is not checked here.
        /// </summary>
        public virtual string Color
        {
            get { return color; }
            set { color = value; }
        }

        private int sort;
        public virtual int Sort
        {
            get { return sort; }
            set { sort = value; }
        }

    }
}
