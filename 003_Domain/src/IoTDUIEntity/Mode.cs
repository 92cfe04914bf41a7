/*
 * Holds a mode as two independent strings, deviceType and value; it is the only value wrapper with
 * a second field, and both start null.
 */
namespace Domain.IoTDUIEntity
{
    public class Mode
    {
        #region Members
        private string _deviceType;
        private string _value;


        #endregion
        #region Public Properties
        public string deviceType
        {
            get { return _deviceType; }
            set { _deviceType = value; }
        }
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }
        #endregion
    }
}
