/*
 * Wraps a humidity reading as a string; null until set, with no range checked here.
 */
namespace Domain.IoTDUIEntity
{
    public class Humidity
    {
        #region Members
        private string _value;
        #endregion
        #region Public Properties
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }
        #endregion
    }
}
