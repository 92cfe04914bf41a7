/*
 * Wraps a fan speed level change as a string, separate from the absolute SpeedLevel wrapper.
 */
namespace Domain.IoTDUIEntity
{
    public class DeltaSpeedLevel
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
