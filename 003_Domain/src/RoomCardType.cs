/*
 * Describes a kind of room card by ID, with a name held in three independent forms in Name, EName
 * and TWName; it has no logic.
 */
namespace Domain
{
    /// <summary>
    /// 门卡类型
    /// </summary>
    public class RoomCardType
    {
        private int _id;

        public virtual int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;

        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// The three name properties are separate, and none falls back to another when empty or
        /// null.
        /// </summary>
        private string _eName;

        public virtual string EName
        {
            get { return _eName; }
            set { _eName = value; }
        }

        private string _twName;

        public virtual string TWName
        {
            get { return _twName; }
            set { _twName = value; }
        }
    }
}
