/*
 * Describes a fault category tied to a hotel by the integer HotelID, with a code, a name and a
 * free-text remark, all held as virtual properties over private fields.
 */
namespace Domain
{
    //Domain类	
    public class FaultType
    {
        private int _ID;

        /// <summary>
        ///  ID
        /// </summary>
        public virtual int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _HotelID;
        public virtual int HotelID
        {
            get { return _HotelID; }
            set { _HotelID = value; }
        }

        /// <summary>
        /// Code and Name accept any string, including null or a duplicate of another instance's
        /// value.
        /// </summary>
        private string _Code;
        public virtual string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        private string _Name;
        public virtual string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Remark;
        public virtual string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

    }
}
