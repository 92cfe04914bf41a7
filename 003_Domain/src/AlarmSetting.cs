/*
 * Holds one alarm setting as plain mutable properties, and defines identity by HotelID, Type and
 * Code together. Two instances with those three equal count as the same setting, whatever their
 * Name, Value, Color, Sort or flags hold. Equals and GetHashCode read the virtual properties
 * rather than the fields, so a subclass that overrides them also changes equality and hashing.
 */
using System;
using System.Linq.Expressions;

namespace Domain
{
    public class AlarmSetting
    {
        #region Members
        private int _hotelID;
        private char _type;
        private string _code;
        private string _name;
        private string _eName;
        private string _value;
        private string _color;
        private int _sort;
        private int _modalTypeID;
        private bool _beep;
        private bool _appApply;
        #endregion

        #region Public Properties
        public virtual int HotelID
        {
            get { return _hotelID; }
            set { _hotelID = value; }
        }
        public virtual char Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public virtual string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public virtual string EName
        {
            get { return _eName; }
            set { _eName = value; }
        }
        public virtual string Value
        {
            get { return _value; }
            set { _value = value; }
        }
        public virtual string Color
        {
            get { return _color; }
            set { _color = value; }
        }
        public virtual int Sort
        {
            get { return _sort; }
            set { _sort = value; }
        }
        public virtual int ModalTypeID
        {
            get { return _modalTypeID; }
            set { _modalTypeID = value; }
        }
        public virtual bool Beep
        {
            get { return _beep; }
            set { _beep = value; }
        }
        public virtual bool AppApply
        {
            get { return _appApply; }
            set { _appApply = value; }
        }
        #endregion

        #region Equals and GetHashCode

        /// <summary>
        /// Any object that is not an AlarmSetting, null included, is unequal. Code is compared with
        /// the string == operator, which is ordinal and treats two nulls as equal, so a null Code
        /// and an empty Code differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            AlarmSetting o = (obj as AlarmSetting);
            if (o == null)
            {
                return false;
            }
            return this.HotelID == o.HotelID && this.Type == o.Type && this.Code == o.Code;
        }

        /// <summary>
        /// Combines the three key parts with XOR so that it agrees with Equals. A null or empty
        /// Code adds nothing, so null and empty Codes hash alike while comparing unequal, which is
        /// permitted. The key properties are settable, so changing one while the object sits in a
        /// hash set or dictionary leaves it filed under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = this.HotelID.GetHashCode();
            hashCode = hashCode ^ this.Type.GetHashCode();
            if (!string.IsNullOrEmpty(this.Code))
            {
                hashCode = hashCode ^ this.Code.GetHashCode();
            }
            return hashCode;
        }
        #endregion
    }
}
