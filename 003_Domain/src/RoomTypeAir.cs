/*
 * Links a RoomType to a ModalType and carries text for that pairing: a modal type name, a customer
 * name, an English name and a sort position.
 */
namespace Domain
{
    public class RoomTypeAir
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

        /// <summary>
        /// Both object references start null.
        /// </summary>
        private RoomType _RoomType;
        public virtual RoomType RoomType
        {
            get { return _RoomType; }
            set { _RoomType = value; }
        }

        private ModalType _ModalType;
        public virtual ModalType ModalType
        {
            get { return _ModalType; }
            set { _ModalType = value; }
        }

        /// <summary>
        /// ModalTypeName is a separate string, not derived from the ModalType reference, so the two
        /// can differ unless the caller keeps them in step.
        /// </summary>
        private string _ModalTypeName;
        public virtual string ModalTypeName
        {
            get { return _ModalTypeName; }
            set { _ModalTypeName = value; }
        }

        private string _CustomerName;
        public virtual string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        private string _EnglishName;
        public virtual string EnglishName
        {
            get { return _EnglishName; }
            set { _EnglishName = value; }
        }

        private int _Sort;
        public virtual int Sort
        {
            get { return _Sort; }
            set { _Sort = value; }
        }

    }
}
