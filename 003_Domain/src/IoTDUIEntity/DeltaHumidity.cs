/*
 * Wraps a humidity change as a string, kept distinct from the absolute Humidity wrapper type.
 */
namespace Domain.IoTDUIEntity
{
    public class DeltaHumidity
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
