/*
 * Models a two-part message: HaiXinHeader holds a header and a payload, header carries namespace,
 * name, message id and payload version, and payload carries an access token and two user
 * identifiers. Each part starts null until it is assigned.
 */
namespace CommonEntity
{
    public class HaiXinHeader
    {
        /// <summary>
        /// The property shares its type's name (header header), which C# allows; payload below does
        /// the same.
        /// </summary>
        private header _header;

        public header header
        {
            get { return _header; }
            set { _header = value; }
        }
        private payload _payload;

        public payload payload
        {
            get { return _payload; }
            set { _payload = value; }
        }
    }
    public class header
    {
        private string _namespace;

        /// <summary>
        /// The @ prefix lets the keyword namespace serve as a property name; the property's actual
        /// name is namespace, without the @.
        /// </summary>
        public string @namespace
        {
            get { return _namespace; }
            set { _namespace = value; }
        }
        private string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _messageId;

        public string messageId
        {
            get { return _messageId; }
            set { _messageId = value; }
        }
        private string _payloadVersion;

        public string payloadVersion
        {
            get { return _payloadVersion; }
            set { _payloadVersion = value; }
        }
    }
    public class payload
    {
        private string _accessToken;

        public string accessToken
        {
            get { return _accessToken; }
            set { _accessToken = value; }
        }
        private string _openUid;

        public string openUid
        {
            get { return _openUid; }
            set { _openUid = value; }
        }
        private string _cuid;

        public string cuid
        {
            get { return _cuid; }
            set { _cuid = value; }
        }
    }
}
