/*
 * Holds one menu entry as a set of mutable values, each a virtual property backed by its own
 * private field, with no checks or side effects in either accessor. Numeric fields start at 0,
 * strings at null and the flag at false until assigned, so callers must set every value they rely
 * on.
 */
using System;

namespace Domain
{
    //Domain类	
    public class AppMenu
    {
        /// <summary>
        /// Every member is virtual, so a subclass may override any accessor; the backing field is
        /// only read or written through the matching property here.
        /// </summary>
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

        private int _Type;
        public virtual int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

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

        private string _EnglishName;
        public virtual string EnglishName
        {
            get { return _EnglishName; }
            set { _EnglishName = value; }
        }

        private string _Icon;
        public virtual string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }

        private string _Url;
        public virtual string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }

        private string _Class;
        public virtual string Class
        {
            get { return _Class; }
            set { _Class = value; }
        }

        /// <summary>
        /// Sort is stored only; nothing in this class orders entries by it.
        /// </summary>
        private int _Sort;
        public virtual int Sort
        {
            get { return _Sort; }
            set { _Sort = value; }
        }

        /// <summary>
        /// ActiveIndicator is a plain flag that starts false.
        /// </summary>
        private bool _ActiveIndicator;
        public virtual bool ActiveIndicator
        {
            get { return _ActiveIndicator; }
            set { _ActiveIndicator = value; }
        }

        private int _Width;
        public virtual int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

    }
}
