/*
 * Wraps a timestamp as an int, unlike the string wrappers beside it, so it defaults to 0.
 */
namespace Domain.IoTDUIEntity
{
    public class Timestamp
    {
        #region Members
        private int _value;

        #endregion
        #region Public Properties
        public int value
        {
            get { return _value; }
            set { _value = value; }
        }
        #endregion
        
    }
}
