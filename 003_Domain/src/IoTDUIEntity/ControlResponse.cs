namespace Domain.IoTDUIEntity
{
    public class ControlResponse
    {
        /// <summary>
        /// Has no members, so it serializes as an empty object. A control reply carries its
        /// information only in the header.
        /// </summary>
        public class Payload
        {
        }
        public class ControlAppResponse 
        {
            /// <summary>
            /// Appliance type (device or group), error or operation info
            /// </summary>
            private Header _header;
            /// <summary>
            /// The same as in request (does not need parsing, just
            /// passed to Alexa.Service)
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
