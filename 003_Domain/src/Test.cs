/*
 * Holds an ID and a MyName string behind virtual properties; with no Equals override, instances
 * compare by reference, not by ID.
 */
using System.Linq.Expressions;

namespace Domain
{
    public class Test
    {
        #region Members
        private int _id;
        private string _myName;
        #endregion

        #region Public Properties
        public virtual int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public virtual string MyName
        {
            get { return _myName; }
            set { _myName = value; }
        }
        #endregion
    }
}
