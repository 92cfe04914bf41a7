/*
 * Wraps a fan speed level as a string; null until set, and never parsed or range-checked.
 */
namespace Domain.IoTDUIEntity
{
    public class SpeedLevel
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
