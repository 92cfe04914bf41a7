/*
 * Wraps a temperature change as a string; it is null until set and never parsed here.
 */
namespace Domain.IoTDUIEntity
{
    public class DeltaTemperature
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
