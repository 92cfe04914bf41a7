/*
 * Holds one record with an integer id, three name strings, a sort order and an active flag, each
 * behind a virtual property over a private field.
 */
namespace Domain
{
    public class RoomStatusAid
    {
        private int fldID;
        private string fldName;
        private string fldEName;
        private string fldTWName;
        private int fldSort;
        private bool fldActiveIndicator;

        /// <summary>
        /// Every property here is virtual, so a derived class can override any getter or setter.
        /// </summary>
        public virtual int ID
        {
            get { return fldID; }
            set { fldID = value; }
        }

        public virtual string Name
        {
            get { return fldName; }
            set { fldName = value; }
        }

        public virtual string EName
        {
            get { return fldEName; }
            set { fldEName = value; }
        }

        public virtual string TWName
        {
            get { return fldTWName; }
            set { fldTWName = value; }
        }

        public virtual int Sort
        {
            get { return fldSort; }
            set { fldSort = value; }
        }

        /// <summary>
        /// A bool field, so ActiveIndicator reads false until it is assigned.
        /// </summary>
        public virtual bool ActiveIndicator
        {
            get { return fldActiveIndicator; }
            set { fldActiveIndicator = value; }
        }
    }
}
