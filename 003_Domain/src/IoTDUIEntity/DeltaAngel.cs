/*
 * Wraps a change of angle as a string, so sign and units are left to whoever reads it.
 */
namespace Domain.IoTDUIEntity
{
    public class DeltaAngel
    {
        #region Member
        private string _value;
        #endregion

        #region Public Properies
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }
        #endregion

    }
}
