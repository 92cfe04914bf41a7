/*
 * Carries a request's message metadata: an id, a namespace, a name and a payload version. All four
 * are strings with no validation, and each is null until assigned.
 */
namespace Domain.IoTDUIEntity
{
    public class Header
    {
        #region Members
        /// <summary>
        /// No id is generated here; messageId stays null until a caller assigns one.
        /// </summary>
        private string _messageId;
        private string _namespace;
        private string _name;
        private string _payloadVersion;
        #endregion

        #region Public Properties
        /// <summary>
        /// Description:message的顺序ID，用于追踪单条消息
        /// Meassage类型：string
        /// 
        /// </summary>
        public string messageId
        {
            get { return _messageId; }
            set { _messageId = value; }
        }

        /// <summary>
        /// Description:message的类型，例如：power,temperature,volumn等
        /// Message类型：string
        /// 
        /// </summary>
        public string @namespace
        {
            get { return _namespace; }
            set { _namespace = value; }
        }

        /// <summary>
        /// Description:message的name
        /// Message类型:string
        /// 
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Description:IoTD UI版本
        /// Message类型：string
        /// </summary>
        public string payloadVersion
        {
            get { return _payloadVersion; }
            set { _payloadVersion = value; }
        }
        #endregion
    }
}
