/*
 * Wraps a light color as a string; no format is checked, and it is null until set.
 */
namespace Domain.IoTDUIEntity
{
    public class Color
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
