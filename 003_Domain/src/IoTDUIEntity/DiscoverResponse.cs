using System.Collections.Generic;
using System.Linq;

namespace Domain.IoTDUIEntity
{
    /// <summary>
    /// DiscoverResponse only groups the types of a discovery reply and has no members of its own.
    /// Its nested Payload is a different type from ControlResponse.Payload and Error.Payload, so
    /// code outside this class must qualify it.
    /// </summary>
    public class DiscoverResponse
    {
        /// <summary>
        /// Every attribute field is a string, including the sample timestamp and the uncertainty.
        /// The caller formats numbers and units, and they come back unparsed.
        /// </summary>
        public class Attributes
        {
            /// <summary>
            /// A value of "attributeName" field in DiscoveredDevice
            /// message (e.g. "temperature").
            /// </summary>
            private string _name;
            /// <summary>
            /// A value of an attribute.
            /// </summary>

            private string _value;
            /// <summary>
            /// Returns an optional scale of the attribute (e.g.
            /// fahrenheit etc).
            /// </summary>
            private string _scale;
            /// <summary>
            /// The optional timestamp when a value was sampled (e.g. in
            /// thermometers, timestamps of when the temperature was
            /// actually measured). This might be slightly different from
            /// message timestamp when there is delay in transferring or
            /// processing a message or a sensor value, or there is a
            /// storage for delayed processing (e.g. in mobile sensors).
            /// </summary>
            private string _timestampOfSample;
            /// <summary>
            /// The optional uncertainty - a time measure (in
            /// milliseconds) within which the value might have
            /// been sampled (e.g. temperature change is not dramatic
            /// within 100ms interval, so we can assume that the
            /// real value of the sensor is within timestampOfSample
            /// - uncertaintyInMilliseconds)
            /// </summary>
            private string _uncertaintyInMilliseconds;

            /// <summary>
            /// Property names are lower-case to match the message's field names. With a serializer
            /// that writes member names as they are, renaming a property changes the key that is
            /// sent.
            /// </summary>
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            public string value
            {
                get { return _value; }
                set { _value = value; }
            }
            public string scale
            {
                get { return _scale; }
                set { _scale = value; }
            }
            public string timestampOfSample
            {
                get { return _timestampOfSample; }
                set { _timestampOfSample = value; }
            }
            public string uncertaintyInMilliseconds
            {
                get { return _uncertaintyInMilliseconds; }
                set { _uncertaintyInMilliseconds = value; }
            }
        }
        /// <summary>
        /// A group refers to appliances only by id. Nothing here checks that each entry in
        /// applianceIds exists among the appliances sent in the same reply.
        /// </summary>
        public class DiscoveredGroups
        {
            /// <summary>
            /// (required) A name of the group.
            /// </summary>
            private string _groupName;
            /// <summary>
            /// (required) A set of applianceIds that identify appliances
            /// belonging to the group. ApplianceIds must match values
            /// of applianceId fields in discoveredAppliances objects sent by
            /// this adapter.
            /// </summary>
            private List<string> _applianceIds;
            /// <summary>
            /// User-specified notes or comments.
            /// </summary>
            private string _groupNotes;
            /// <summary>
            /// Optional, device type-specific details of the group. It is
            /// encouraged to devise a common scheme that can be used across
            /// different device types that use this adapter.
            /// </summary>
            private Dictionary<string, string>
                _additionalGroupDetails;
            public string groupName
            {
                get { return _groupName; }
                set { _groupName = value; }
            }
            /// <summary>
            /// There is no initializer, so applianceIds and additionalGroupDetails stay null until
            /// assigned. Assign a list before adding ids.
            /// </summary>
            public List<string> applianceIds
            {
                get { return _applianceIds; }
                set { _applianceIds = value; }
            }
            public string groupNotes
            {
                get { return _groupNotes; }
                set { _groupNotes = value; }
            }
            public Dictionary<string, string> additionalGroupDetails
            {
                get { return _additionalGroupDetails; }
                set { _additionalGroupDetails = value; }
            }
        }
        /// <summary>
        /// One discovered device. Its collections have no initializer and are null until assigned.
        /// Its int fields default to 0.
        /// </summary>
        public class DiscoveredAppliances
        {
            /// <summary>
            /// (required) An identifier necessary for commanding or querying
            /// particular device. The identifiers can be with dashes.
            /// They have to be unique within account.
            /// </summary>
            private string _applianceId;
            /// <summary>
            /// (optional) All discovered devices are placed in a "common pool",
            /// unless they are grouped. If the device was discovered via
            /// StarPoint adapter AND a room was opened in the UI, then new
            /// devices from the device class that the adapter discovered
            /// will be automatically placed in the room being opened. This
            /// allows easily controlling set of lights in a room.
            /// </summary>
            private string _group;
            /// <summary>
            /// (required) The values that Fusion understands (so far)...
            /// </summary>
            private string _applianceType;
            /// <summary>
            /// (required, user-controllable) A human-readable name of the device.
            /// Set to default value by the adapter, but the user may change it.
            /// </summary>
            private string _friendlyName;
            /// <summary>
            /// (optional, user-controllable) A human-readable alias names of the
            /// device. If given, a voice system (e.g. Alexa/Sarah etc) should
            /// allow user to use any of those names to control the appliance (e.g.
            /// it would make sense to add to "turn on Sleepy" any "turn
            /// on alarm clock", "turn on the night light", etc).
            /// </summary>
            private List<string> _aliasNames;
            /// <summary>
            /// (optional, user-controllable) A human-readable nicknames ofthe device.
            /// The nicknames are shown in UI, and can be used to "sort" appliances
            /// in UI by their nicknames. Used in "binding words on user-choice" flow of UI.
            /// </summary>
            private List<string> _nicknames;
            /// <summary>
            /// (optional) A human-readable name of the device manufacturer. If not given,
            /// "UNKNOWN" string is substituted so that there is always a value there.
            /// </summary>
            private string _manufacturerName;
            /// <summary>
            /// (required) A human-readable name of a device model. Cannot be empty.
            /// </summary>
            private string _modelName;
            /// <summary>
            /// (optional) A human-readable name of a zone in a house, building, or area). Used in
            /// UI in <i>error reporting</i> when actions executed on an appliance fail (e.g. "Log
            /// on FusionSampleAdapter for zone Unknown"). If zone not reported, "Unknown" zone displayed.
            /// </summary>
            private string _zone;
            /// <summary>
            /// (required) An array of action types that this appliance can execute (e.g. "setHue").
            /// </summary>
            private List<string> _actions;
            /// <summary>
            /// (required) A human-readable description of the device, e.g. what is this device for.
            /// </summary>
            private string _description;
            /// <summary>
            /// (optional) Any additional appliance-type specific details that you might want to
            /// specify. This might be useful to the appliance itself, and/or to don't-yet-
            /// don't-yet-exists adapters e.g. PushNotificationAdapter or CommonMeteringAdapter.
            /// It is encouraged that class of Fusion devices exposes a subset of common parameters
            /// that would enable reuse of logic in other adapters (e.g. exposing time intervals in
            /// a device would help implement speaker/TV-silencer in a PushNofiticationAdapter, or
            /// it would help finding a start of TV series to delete/archive the whole series, or
            /// finding the start time of a TV show could help this adapter to search for use the
            /// new "graceful" verb to close the show etc).
            /// </summary>
            private Dictionary<string, string>
                _additionalApplianceDetails;
            /// <summary>
            /// (optional) A timestamp (relative to device, in milliseconds) when the action was initiated.
            /// Has to be set if there are any appliance-specific parameters exposed that App may need to
            /// query.
            /// </summary>
            private int _timestamp;
            /// <summary>
            /// (required for startable appliances) Zero means the appliance is running for infinite time.
            /// </summary>
            private int _duration;
            /// <summary>
            /// (optional) An estimated time when the activity will be over.
            /// </summary>
            private int _endtime;
            /// <summary>
            /// (optional) Where is appliance located
            /// </summary>
            private string _compartment;
            /// <summary>
            /// applianceId is the key for commanding or querying the device and must be unique
            /// within the account. A group's applianceIds must repeat it exactly.
            /// </summary>
            public string applianceId
            {
                get { return _applianceId; }
                set { _applianceId = value; }
            }
            public string group
            {
                get { return _group; }
                set { _group = value; }
            }
            public string applianceType
            {
                get { return _applianceType; }
                set { _applianceType = value; }
            }
            public string friendlyName
            {
                get { return _friendlyName; }
                set { _friendlyName = value; }
            }
            public List<string> aliasNames
            {
                get { return _aliasNames; }
                set { _aliasNames = value; }
            }
            public List<string> nicknames
            {
                get { return _nicknames; }
                set { _nicknames = value; }
            }
            public string manufacturerName
            {
                get { return _manufacturerName; }
                set { _manufacturerName = value; }
            }
            public string modelName
            {
                get { return _modelName; }
                set { _modelName = value; }
            }
            public string zone
            {
                get { return _zone; }
                set { _zone = value; }
            }
            /// <summary>
            /// actions is required but has no initializer, so it is null unless set.
            /// </summary>
            public List<string> actions
            {
                get { return _actions; }
                set { _actions = value; }
            }
            public string description
            {
                get { return _description; }
                set { _description = value; }
            }
            public Dictionary<string, string> additionalApplianceDetails
            {
                get { return _additionalApplianceDetails; }
                set { _additionalApplianceDetails = value; }
            }
            /// <summary>
            /// A millisecond count held in int cannot exceed int.MaxValue. 2,147,483,647 ms is
            /// about 24.8 days.
            /// </summary>
            public int timestamp
            {
                get { return _timestamp; }
                set { _timestamp = value; }
            }
            /// <summary>
            /// An unassigned int is 0, and 0 means running for infinite time. So an appliance whose
            /// duration is never set reads as running indefinitely.
            /// </summary>
            public int duration
            {
                get { return _duration; }
                set { _duration = value; }
            }
            public int endtime
            {
                get { return _endtime; }
                set { _endtime = value; }
            }
            public string compartment
            {
                get { return _compartment; }
                set { _compartment = value; }
            }
        }
        /// <summary>
        /// appliances is null until assigned. A null list and an empty list can serialize
        /// differently, so assign an empty list when nothing was found.
        /// </summary>
        public class Payload
        {
            /// <summary>
            /// An accessToken that Alexa Service providerIds in discovery messages which
            /// are destined to that service. The payload contents are always in JSON.
            /// </summary>
            private string _accessToken;
            /// <summary>
            /// An array of appliance objects detected by an adapter; see list of Appliances
            /// keys and values.
            /// </summary>
            private List<DiscoveredAppliances> _appliances;
            public string accessToken
            {
                get { return _accessToken; }
                set { _accessToken = value; }
            }
            public List<DiscoveredAppliances> appliances
            {
                get { return _appliances; }
                set { _appliances = value; }
            }
        }
        /// <summary>
        /// Envelope of a discovery reply. The Payload named here resolves by scope to
        /// DiscoverResponse.Payload.
        /// </summary>
        public class AppliancesResponse
        {
            /// <summary>
            /// Appliance type (device or group), error or operation info
            /// </summary>
            private Header _header;
            /// <summary>
            /// The same as in request (does not need parsing, just passed to Alexa.Service)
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
