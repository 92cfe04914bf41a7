/*
 * Wraps a volume change as a string, separate from the absolute Volume wrapper.
 */
namespace Domain.IoTDUIEntity
{
    public class DeltaVolume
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
