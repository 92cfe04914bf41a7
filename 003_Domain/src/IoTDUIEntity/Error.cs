namespace Domain.IoTDUIEntity
{
    /// <summary>
    /// When responding with an error, this adapter responds with
    /// an object that has schema of StarPointResponse, the only
    /// difference is that header.messageType = "DiscoverAppliancesResponse",
    /// payload is empty.
    /// </summary>
    public class Error
    {
        /// <summary>
        /// Error.Payload is distinct from the other Payload types. Both fields are marked required,
        /// but nothing here enforces them, and either one is null if never assigned.
        /// </summary>
        public class Payload
        {
            /// <summary>
            /// (required) Returns a code of the error, to be looked up
            /// message for a description.
            /// </summary>
            private string _errorCode;
            /// <summary>
            /// (required) Returns a human-readable message to the user;
            /// should either be short, or be translated correctly for the
            /// system language of the Alexa end user.
            /// </summary>
            private string _message;
            public string errorCode
            {
                get { return _errorCode; }
                set { _errorCode = value; }
            }
            public string message
            {
                get { return _message; }
                set { _message = value; }
            }
        }
        /// <summary>
        /// Error envelope. Its payload carries errorCode and message, so error replies and success
        /// replies cannot share a payload type.
        /// </summary>
        public class ErrorResponse
        {
            /// <summary>
            /// Appliance type (device or group), error or operation info
            /// </summary>
            private Header _header;
            /// <summary>
            /// Holds parameters of the error. This schema is based on how
            /// Alexa.Service interprets errors.
            /// </summary>
            private Payload _payload;
            public Header header
            {
                get { return _header; }
                set { _header = value; }
            }
            public Payload payload
            {
                get { return _payload; }
                set { _payload = value; }
            }
        }
    }
}
