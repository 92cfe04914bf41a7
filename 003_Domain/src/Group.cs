/*
 * Describes a named, sortable group within a hotel that can sit under a parent group, so groups
 * form a tree through Parent; equality and hashing go by ID alone.
 */
namespace Domain
{
    public class Group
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

        private Group parent;
        public virtual Group Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        private string name;
        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }

        private int sort;
        public virtual int Sort
        {
            get { return sort; }
            set { sort = value; }
        }

        /// <summary>
        /// Only ID is compared, so two groups with different names or parents but the same ID are
        /// equal, and two groups both still at the default ID 0 are equal too.
        /// </summary>
        public override bool Equals(object obj)
        {
            Group temp = obj as Group;
            if (temp == null)
                return false;
            return this.ID == temp.ID;
        }

        public override int GetHashCode()
        {
            return this.ID.GetHashCode();
        }
    }
}
