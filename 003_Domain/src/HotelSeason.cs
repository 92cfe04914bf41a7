/*
 * Holds a per-month setting for one hotel: twelve integer fields, Month1 through Month12, plus a
 * reference to the SysHotel and an IsDeleted flag. The class offers no lookup by month number, so
 * code that starts from a month value must pick the matching property itself.
 */
namespace Domain
{
    public class HotelSeason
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
        /// SysHotel is an object reference that starts null; this class has no integer hotel id
        /// beside it, unlike several other classes in this namespace.
        /// </summary>
        private SysHotel _SysHotel;
        public virtual SysHotel SysHotel
        {
            get { return _SysHotel; }
            set { _SysHotel = value; }
        }

        /// <summary>
        /// Each month field starts at 0 and accepts any int; no range or meaning is enforced here.
        /// </summary>
        private int _Month1;
        public virtual int Month1
        {
            get { return _Month1; }
            set { _Month1 = value; }
        }

        private int _Month2;
        public virtual int Month2
        {
            get { return _Month2; }
            set { _Month2 = value; }
        }

        private int _Month3;
        public virtual int Month3
        {
            get { return _Month3; }
            set { _Month3 = value; }
        }

        private int _Month4;
        public virtual int Month4
        {
            get { return _Month4; }
            set { _Month4 = value; }
        }

        private int _Month5;
        public virtual int Month5
        {
            get { return _Month5; }
            set { _Month5 = value; }
        }

        private int _Month6;
        public virtual int Month6
        {
            get { return _Month6; }
            set { _Month6 = value; }
        }

        private int _Month7;
        public virtual int Month7
        {
            get { return _Month7; }
            set { _Month7 = value; }
        }

        private int _Month8;
        public virtual int Month8
        {
            get { return _Month8; }
            set { _Month8 = value; }
        }

        private int _Month9;
        public virtual int Month9
        {
            get { return _Month9; }
            set { _Month9 = value; }
        }

        private int _Month10;
        public virtual int Month10
        {
            get { return _Month10; }
            set { _Month10 = value; }
        }

        private int _Month11;
        public virtual int Month11
        {
            get { return _Month11; }
            set { _Month11 = value; }
        }

        private int _Month12;
        public virtual int Month12
        {
            get { return _Month12; }
            set { _Month12 = value; }
        }

        /// <summary>
        /// IsDeleted is stored only and starts false; nothing in this class hides or rejects an
        /// instance once it is set.
        /// </summary>
        private bool _IsDeleted;
        public virtual bool IsDeleted
        {
            get { return _IsDeleted; }
            set { _IsDeleted = value; }
        }

    }
}
