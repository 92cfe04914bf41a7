/*
 * Wraps a channel value as a string, separate from ChannelName and DeltaChannel; null until set
 * and never parsed.
 */
namespace Domain.IoTDUIEntity
{
    public class Channel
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
