/*
 * Wraps a channel change as a string, so any sign or step size stays unparsed text here.
 */
namespace Domain.IoTDUIEntity
{
    public class DeltaChannel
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
