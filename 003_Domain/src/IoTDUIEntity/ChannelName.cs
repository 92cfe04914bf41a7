/*
 * Wraps a channel name as a string, held apart from the channel value; null until set.
 */
namespace Domain.IoTDUIEntity
{
    public class ChannelName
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
