/*
 * Describes the message shapes for discovering and controlling smart-home appliances: every
 * message is a Header that names it by name and namespace, plus one Payload. The five envelope
 * classes at the end (discover and control requests and responses, and ErrorResponse) have
 * identical members, so choosing among them labels the message kind in code without changing its
 * shape. Payload is one shape shared by all of them and holds every field any kind may use, from
 * discovery lists to control values and before-and-after states; which ones are filled depends on
 * the message, and unset reference fields stay null. No member validates or converts anything.
 */
using Domain;
using System;
using System.Collections.Generic;
namespace Domain.ObveNoEntity
{
    /// <summary>
    /// The name and namespace pair together identify what a message is; both are free strings with
    /// no check against a known set.
    /// </summary>
    public class Header
    {
        private String _name;
        private String _namespace;
        public String name
        {
            set { this._name = value; }
            get { return this._name; }
        }
        /// <summary>
        /// The @ prefix lets the C# keyword namespace serve as a property name, so a serializer
        /// that uses member names emits the key namespace.
        /// </summary>
        public String @namespace
        {
            set { this._namespace = value; }
            get { return this._namespace; }
        }
    }
    /// <summary>
    /// Every member is a string, including timestampOfSample and uncertaintyInMilliseconds, so
    /// times and numbers travel as text and must be parsed by whoever reads them; scale names the
    /// unit of value, and nothing here converts between units.
    /// </summary>
    public class Attributes
    {
        private String _name;
        private String _value;
        private String _scale;
        private String _timestampOfSample;
        private String _uncertaintyInMilliseconds;
        public String name
        {
            set { this._name = value; }
            get { return this._name; }
        }
        public String value
        {
            set { this._value = value; }
            get { return this._value; }
        }
        public String scale
        {
            set { this._scale = value; }
            get { return this._scale; }
        }
        public String timestampOfSample
        {
            set { this._timestampOfSample = value; }
            get { return this._timestampOfSample; }
        }
        public String uncertaintyInMilliseconds
        {
            set { this._uncertaintyInMilliseconds = value; }
            get { return this._uncertaintyInMilliseconds; }
        }
    }
    /// <summary>
    /// One appliance found during discovery; its lists and dictionary are null until assigned, so a
    /// caller building a response must create them first.
    /// </summary>
    public class DiscoveredAppliances
    {
        private List<String> _applianceTypes;
        private String _applianceId;
        private String _modelName;
        private String _version;
        private String _friendlyName;
        private String _friendlyDescription;
        private List<String> _nicknames;
        /// <summary>
        /// A bool that defaults to false, so an appliance whose reachability is never set reads as
        /// unreachable.
        /// </summary>
        private bool _isReachable;
        private String _environment;
        private String _partition;
        private List<String> _actions;
        /// <summary>
        /// Free-form string pairs; being a Dictionary it keeps each key once, where Add with an
        /// existing key throws and the indexer overwrites the old value.
        /// </summary>
        private Dictionary<String, String> _additionalApplianceDetails;
        private String _manufacturerName;
        private List<Attributes> _attributes;
        public List<String> applianceTypes
        {
            set { this._applianceTypes = value; }
            get { return this._applianceTypes; }
        }
        public String applianceId
        {
            set { this._applianceId = value; }
            get { return this._applianceId; }
        }
        public String modelName
        {
            set { this._modelName = value; }
            get { return this._modelName; }
        }
        public String version
        {
            set { this._version = value; }
            get { return this._version; }
        }
        public String friendlyName
        {
            set { this._friendlyName = value; }
            get { return this._friendlyName; }
        }
        public String friendlyDescription
        {
            set { this._friendlyDescription = value; }
            get { return this._friendlyDescription; }
        }
        public List<String> nicknames
        {
            set { this._nicknames = value; }
            get { return this._nicknames; }
        }
        public bool isReachable
        {
            set { this._isReachable = value; }
            get { return this._isReachable; }
        }
        public String environment
        {
            set { this._environment = value; }
            get { return this._environment; }
        }
        public String partition
        {
            set { this._partition = value; }
            get { return this._partition; }
        }
        public List<String> actions
        {
            set { this._actions = value; }
            get { return this._actions; }
        }
        public Dictionary<String, String> additionalApplianceDetails
        {
            set { this._additionalApplianceDetails = value; }
            get { return this._additionalApplianceDetails; }
        }
        public String manufacturerName
        {
            set { this._manufacturerName = value; }
            get { return this._manufacturerName; }
        }
        public List<Attributes> attributes
        {
            set { this._attributes = value; }
            get { return this._attributes; }
        }
    }
    /// <summary>
    /// A named group of appliances; applianceIds is a list of plain strings, and nothing here ties
    /// them to the applianceId values of any DiscoveredAppliances entry or removes duplicates.
    /// </summary>
    public class DiscoveredGroups
    {
        private String _groupId;
        private String _groupName;
        private List<String> _applianceIds;
        private String _groupNotes;
        private Dictionary<String, String> _additionalGroupDetails;
        public String groupId
        {
            set { this._groupId = value; }
            get { return this._groupId; }
        }
        public String groupName
        {
            set { this._groupName = value; }
            get { return this._groupName; }
        }
        public List<String> applianceIds
        {
            set { this._applianceIds = value; }
            get { return this._applianceIds; }
        }
        public String groupNotes
        {
            set { this._groupNotes = value; }
            get { return this._groupNotes; }
        }
        public Dictionary<String, String> additionalGroupDetails
        {
            set { this._additionalGroupDetails = value; }
            get { return this._additionalGroupDetails; }
        }
    }
    /// <summary>
    /// Names the target of a control message by applianceId alone; the rest of the command comes
    /// from other Payload fields.
    /// </summary>
    public class Appliance
    {
        private String _applianceId;
        public String applianceId
        {
            set { this._applianceId = value; }
            get { return this._applianceId; }
        }
    }
    /// <summary>
    /// Brightness uses double while DeltaPercentage uses float, so copying a brightness into a
    /// delta narrows it and can lose precision.
    /// </summary>
    public class Brightness
    {
        private double _value;
        public double value
        {
            set { this._value = value; }
            get { return this._value; }
        }
    }
    public class DeltaPercentage
    {
        private float _value;
        public float value
        {
            set { this._value = value; }
            get { return this._value; }
        }
    }
    /// <summary>
    /// Hue, saturation and brightness are doubles with no range checks; Color.brightness is a plain
    /// number, separate from the Brightness class used elsewhere in Payload.
    /// </summary>
    public class Color
    {

        private double _hue;
        private double _saturation;
        private double _brightness;
        public double hue
        {
            set { this._hue = value; }
            get { return this._hue; }
        }
        public double saturation
        {
            set { this._saturation = value; }
            get { return this._saturation; }
        }
        public double brightness
        {
            set { this._brightness = value; }
            get { return this._brightness; }
        }

    }
    /// <summary>
    /// Wraps only a color, so a reported result state here carries the color reached and no other
    /// setting.
    /// </summary>
    public class AchievedState
    {

        private Color _color;
        public Color color
        {
            set { this._color = value; }
            get { return this._color; }
        }

    }
    /// <summary>
    /// value is a string, unlike Temperature.value, so a relative change must be parsed before
    /// arithmetic; scale is kept beside it with no conversion.
    /// </summary>
    public class DeltaValue
    {

        private String _value;
        private String _scale;
        public String value
        {
            set { this._value = value; }
            get { return this._value; }
        }
        public String scale
        {
            set { this._scale = value; }
            get { return this._scale; }
        }
    }

    /// <summary>
    /// Pairs a mode value with a device type, so the same value string can be read against
    /// different device types.
    /// </summary>
    public class Mode
    {
        private String _deviceType;
        private String _value;

        public String deviceType
        {
            set { this._deviceType = value; }
            get { return this._deviceType; }
        }
        public String value
        {
            set { this._value = value; }
            get { return this._value; }
        }
    }
    /// <summary>
    /// value is a number and scale a separate string naming its unit; nothing converts between
    /// scales, so two temperatures can only be compared when their scales match.
    /// </summary>
    public class Temperature
    {
        private double _value;
        private String _scale;
        public double value
        {
            set { this._value = value; }
            get { return this._value; }
        }
        public String scale
        {
            set { this._scale = value; }
            get { return this._scale; }
        }
    }
    /// <summary>
    /// Carries both a numeric value and a named level; both can be set at once, and nothing here
    /// keeps them consistent with each other.
    /// </summary>
    public class FanSpeed
    {

        private int _value;
        private String _level;
        public int value
        {
            set { this._value = value; }
            get { return this._value; }
        }
        public String level
        {
            set { this._level = value; }
            get { return this._level; }
        }
    }
    /// <summary>
    /// A snapshot of four settings from before a change; any of them can be null when that setting
    /// was not reported.
    /// </summary>
    public class PreviousState
    {
        private Brightness _brightness;
        private Mode _mode;
        private Temperature _temperature;
        private FanSpeed _fanSpeed;

        public Brightness brightness
        {
            set { this._brightness = value; }
            get { return this._brightness; }
        }
        public Mode mode
        {
            set { this._mode = value; }
            get { return this._mode; }
        }
        public Temperature temperature
        {
            set { this._temperature = value; }
            get { return this._temperature; }
        }
        public FanSpeed fanSpeed
        {
            set { this._fanSpeed = value; }
            get { return this._fanSpeed; }
        }
    }
    /// <summary>
    /// The single body shape shared by every envelope: discovery uses accessToken, cuid and the
    /// discovered lists, control uses appliance and the setting fields, and the state fields
    /// describe before and after; all of these stay null until set.
    /// </summary>
    public class Payload
    {
        private String _accessToken;
        private String _cuid;
        private List<DiscoveredAppliances> _discoveredAppliances;
        private List<DiscoveredGroups> _discoveredGroups;
        private Appliance _appliance;
        private List<Attributes> _attributes;
        private Brightness _brightness;
        private Mode _mode;
        /// <summary>
        /// The property is named targetTemperature even though its type is Temperature, while
        /// PreviousState uses the name temperature for the same type, so serialized keys differ
        /// between the two.
        /// </summary>
        private Temperature _targetTemperature;
        private FanSpeed _fanSpeed;
        /// <summary>
        /// previousState and achievedState hold different shapes: previousState covers brightness,
        /// mode, temperature and fan speed, while achievedState covers only color.
        /// </summary>
        private PreviousState _previousState;
        private DeltaPercentage _deltaPercentage;
        private Color _color;
        private AchievedState _achievedState;
        private DeltaValue _deltaValue;
        public String accessToken
        {
            set { this._accessToken = value; }
            get { return this._accessToken; }
        }
        public String cuid
        {
            set { this._cuid = value; }
            get { return this._cuid; }
        }
        public List<DiscoveredAppliances> discoveredAppliances
        {
            set { this._discoveredAppliances = value; }
            get { return this._discoveredAppliances; }
        }
        public List<DiscoveredGroups> discoveredGroups
        {
            set { this._discoveredGroups = value; }
            get { return this._discoveredGroups; }
        }
        public Appliance appliance
        {
            set { this._appliance = value; }
            get { return this._appliance; }
        }
        public List<Attributes> attributes
        {
            set { this._attributes = value; }
            get { return this._attributes; }
        }
        public Brightness brightness
        {
            set { this._brightness = value; }
            get { return this._brightness; }
        }
        public Mode mode
        {
            set { this._mode = value; }
            get { return this._mode; }
        }
        public Temperature targetTemperature
        {
            set { this._targetTemperature = value; }
            get { return this._targetTemperature; }
        }
        public FanSpeed fanSpeed
        {
            set { this._fanSpeed = value; }
            get { return this._fanSpeed; }
        }
        public PreviousState previousState
        {
            set { this._previousState = value; }
            get { return this._previousState; }
        }
        public DeltaPercentage deltaPercentage
        {
            set { this._deltaPercentage = value; }
            get { return this._deltaPercentage; }
        }

        public Color color
        {
            set { this._color = value; }
            get { return this._color; }
        }
        public AchievedState achievedState
        {
            set { this._achievedState = value; }
            get { return this._achievedState; }
        }
        public DeltaValue deltaValue
        {
            set { this._deltaValue = value; }
            get { return this._deltaValue; }
        }
    }
    /// <summary>
    /// The four request and response envelopes each hold just a Header and a Payload, so a caller
    /// reads the same two members whichever one it receives.
    /// </summary>
    public class DiscoverAppliancesRequest
    {
        private Header _header;
        private Payload _payload;
        public Header header
        {
            set { this._header = value; }
            get { return this._header; }
        }
        public Payload payload
        {
            set { this._payload = value; }
            get { return this._payload; }
        }
    }
    public class DiscoverAppliancesResponse
    {
        private Header _header;
        private Payload _payload;
        public Header header
        {
            set { this._header = value; }
            get { return this._header; }
        }
        public Payload payload
        {
            set { this._payload = value; }
            get { return this._payload; }
        }

    }
    public class ControlAppliancesRequest
    {
        private Header _header;
        private Payload _payload;
        public Header header
        {
            set { this._header = value; }
            get { return this._header; }
        }
        public Payload payload
        {
            set { this._payload = value; }
            get { return this._payload; }
        }

    }
    public class ControlAppliancesResponse
    {
        private Header _header;
        private Payload _payload;
        public Header header
        {
            set { this._header = value; }
            get { return this._header; }
        }
        public Payload payload
        {
            set { this._payload = value; }
            get { return this._payload; }
        }

    }
    /// <summary>
    /// Has the same Header and Payload members as the other envelopes, so an error is told apart
    /// only by the class used and the header values set; no dedicated error field exists here.
    /// </summary>
    public class ErrorResponse
    {
        private Header _header;
        private Payload _payload;
        public Header header
        {
            set { this._header = value; }
            get { return this._header; }
        }
        public Payload payload
        {
            set { this._payload = value; }
            get { return this._payload; }
        }
    }

}
