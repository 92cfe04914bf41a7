/*
 * Holds one province record: an integer ID, a string code and a name in three forms, Name, TWName
 * and EName, each a virtual property over a private field.
 */
namespace Domain
{
    public class SysProvince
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
        /// Code accepts any string; uniqueness and format are not checked here.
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
