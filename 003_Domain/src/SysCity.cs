/*
 * Holds one city record with an integer ID, a code, a name in three forms (Name, TWName, EName)
 * and a ProvinceCode.
 */
namespace Domain
{
    public class SysCity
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
        /// ProvinceCode is kept as a string rather than an object reference, so nothing here loads
        /// or checks a SysProvince for it.
        /// </summary>
        private string _ProvinceCode;
        public virtual string ProvinceCode
        {
            get { return _ProvinceCode; }
            set { _ProvinceCode = value; }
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


        private string _TWName;
        public virtual string TWName
        {
            get { return _TWName; }
            set { _TWName = value; }
        }


        private string _EName;
        public virtual string EName
        {
            get { return _EName; }
            set { _EName = value; }
        }

    }
}
