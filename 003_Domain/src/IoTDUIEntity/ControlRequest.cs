using System.Collections.Generic;

namespace Domain.IoTDUIEntity
{
    /// <summary>
    /// Serves only as a container for the Appliance type and has no members of its own.
    /// </summary>
    public class ControlRequest
    {
        /// <summary>
        /// Names the target device by applianceId. additionalApplianceDetails is null until
        /// assigned.
        /// </summary>
        public class Appliance
        {
            /// <summary>
            /// (required) the id of this appliance that tells
            /// its address (e.g. the mobile module) so that the
            /// request can be forwarded (and become the
            /// discovered unit id later).
            /// </summary>
            private string _applianceId;
            /// <summary>
            /// Any extra fields appliance needs to interpret
            /// the request.
            /// </summary>
            private Dictionary<string, string>
                _additionalApplianceDetails;
            public string applianceId
            {
                get { return _applianceId; }
                set { _applianceId = value; }
            }
            public Dictionary<string, string>
            additionalApplianceDetails
            {
                get { return _additionalApplianceDetails; }
                set { _additionalApplianceDetails = value; }
            }
        }
    }
}
