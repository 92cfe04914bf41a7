/*
 * Wraps a brightness change as a string, distinct from Brightness so that both can be sent
 * together.
 */
namespace Domain.IoTDUIEntity
{
    public class DeltaBrightness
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
