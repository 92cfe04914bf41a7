/*
 * Defines plain data classes for a message format built from a Header and a Payload. The five
 * envelope classes at the end each pair one Header with one Payload. Payload in turn nests
 * appliance and group lists and control values such as brightness, color, mode, temperature and
 * fan speed. Every class keeps each value in a private field behind a public get/set property with
 * no checks, conversions or side effects, so whatever is assigned comes back unchanged. No
 * constructor creates the nested objects or collections, so reference members stay null until a
 * caller assigns them, and code walking the tree must test each level for null.
 */
using System.Collections.Generic;
using Domain.IoTRalreVioEntity;

namespace Domain.IoTRalreVioEntity
{
    public class Header
    {
        private string fldName;
        private string fldNamespace;
        public string name { get { return fldName; } set { fldName = value; } }
        public string @namespace { get { return fldNamespace; } set { fldNamespace = value; } }
    }
    /// <summary>
    /// Every member is a string, including the sample timestamp and the uncertainty, so nothing is
    /// parsed or format-checked here. Any numeric or date meaning has to be extracted by the code
    /// that reads these values.
    /// </summary>
    public class Attributes
    {

        private string fldName;
        private string fldValue;
        private string fldScale;
        private string fldTimestampOfSample;
        private string fldUncertaintyInMilliseconds;
        public string name { get { return fldName; } set { fldName = value; } }
        public string value { get { return fldValue; } set { fldValue = value; } }
        public string scale { get { return fldScale; } set { fldScale = value; } }
        public string timestampOfSample { get { return fldTimestampOfSample; } set { fldTimestampOfSample = value; } }
        public string uncertaintyInMilliseconds { get { return fldUncertaintyInMilliseconds; } set { fldUncertaintyInMilliseconds = value; } }
    }
    /// <summary>
    /// Mixes string members, the bool isReachable, four list members and one dictionary; all of
    /// them except isReachable read null until assigned.
    /// </summary>
    public class DiscoveredAppliances
    {
        private List<string> fldapplianceTypes;
        private string fldapplianceId;
        private string fldmodelName;
        private string fldversion;
        private List<string> fldnicknames;
        private string fldenvironment;
        private string fldpartition;
        private string fldfriendlyName;
        private string fldfriendlyDescription;
        /// <summary>
        /// A bool field, so isReachable reads false on a new instance rather than null.
        /// </summary>
        private bool fldisReachable;
        private List<string> fldactions;
        /// <summary>
        /// Dictionary keys must be distinct and non-null: calling Add with an existing key throws,
        /// while assigning through the indexer replaces the earlier value.
        /// </summary>
        private Dictionary<string, string> fldadditionalApplianceDetails;
        private string fldmanufacturerName;
        /// <summary>
        /// Uses the same Attributes type that Payload exposes directly.
        /// </summary>
        private List<Attributes> fldattributes;

        public List<string> applianceTypes { get { return fldapplianceTypes; } set { fldapplianceTypes = value; } }
        public string applianceId { get { return fldapplianceId; } set { fldapplianceId = value; } }
        public string modelName { get { return fldmodelName; } set { fldmodelName = value; } }
        public string version { get { return fldversion; } set { fldversion = value; } }
        public List<string> nicknames { get { return fldnicknames; } set { fldnicknames = value; } }
        public string environment { get { return fldenvironment; } set { fldenvironment = value; } }
        public string partition { get { return fldpartition; } set { fldpartition = value; } }
        public string friendlyName { get { return fldfriendlyName; } set { fldfriendlyName = value; } }
        public string friendlyDescription { get { return fldfriendlyDescription; } set { fldfriendlyDescription = value; } }
        public bool isReachable { get { return fldisReachable; } set { fldisReachable = value; } }
        public List<string> actions { get { return fldactions; } set { fldactions = value; } }
        public Dictionary<string, string> additionalApplianceDetails { get { return fldadditionalApplianceDetails; } set { fldadditionalApplianceDetails = value; } }
        public string manufacturerName { get { return fldmanufacturerName; } set { fldmanufacturerName = value; } }
        public List<Attributes> attributes { get { return fldattributes; } set { fldattributes = value; } }
    }
    /// <summary>
    /// Holds member appliances as id strings in applianceIds, not as DiscoveredAppliances objects,
    /// and nothing in this class links those ids to any object.
    /// </summary>
    public class DiscoveredGroups
    {
        private string fldgroupId;
        private string fldgroupName;
        private List<string> fldapplianceIds;
        private string fldgroupNotes;
        private Dictionary<string, string> fldadditionalGroupDetails;
        public string groupId { get { return fldgroupId; } set { fldgroupId = value; } }
        public string groupName { get { return fldgroupName; } set { fldgroupName = value; } }
        public List<string> applianceIds { get { return fldapplianceIds; } set { fldapplianceIds = value; } }
        public string groupNotes { get { return fldgroupNotes; } set { fldgroupNotes = value; } }
        public Dictionary<string, string> additionalGroupDetails { get { return fldadditionalGroupDetails; } set { fldadditionalGroupDetails = value; } }
    }
    /// <summary>
    /// Wraps a single id string, the same kind of value that DiscoveredAppliances.applianceId
    /// holds.
    /// </summary>
    public class Appliance
    {
        private string fldappliancceId;
        public string applianceId { get { return fldappliancceId; } set { fldappliancceId = value; } }
    }
    /// <summary>
    /// A double value with no range enforced; 0 is read back until something is assigned.
    /// </summary>
    public class Brightness
    {
        private double fldvalue;
        public double value { get { return fldvalue; } set { fldvalue = value; } }
    }
    /// <summary>
    /// Uses float where Brightness uses double, so a value copied from one to the other keeps only
    /// about seven significant digits.
    /// </summary>
    public class DeltaPercentage
    {
        private float fldvalue;
        public float value { get { return fldvalue; } set { fldvalue = value; } }
    }
    /// <summary>
    /// Three doubles with no range checks; negative, oversized or NaN values are stored exactly as
    /// given.
    /// </summary>
    public class Color
    {
        private double fldhue;
        private double fldsaturation;
        private double fldbrightness;
        public double hue { get { return fldhue; } set { fldhue = value; } }
        public double saturation { get { return fldsaturation; } set { fldsaturation = value; } }
        public double brightness { get { return fldbrightness; } set { fldbrightness = value; } }
    }
    /// <summary>
    /// Wraps a Color, which is null until assigned.
    /// </summary>
    public class AchievedState
    {
        private Color fldcolor;
        public Color color { get { return fldcolor; } set { fldcolor = value; } }
    }
    /// <summary>
    /// Keeps both the amount and its scale as strings, unlike Temperature, whose value is a double.
    /// The amount therefore has to be parsed before any arithmetic.
    /// </summary>
    public class DeltaValue
    {
        private string fldvalue;
        private string fldscale;
        public string value { get { return fldvalue; } set { fldvalue = value; } }
        public string scale { get { return fldscale; } set { fldscale = value; } }
    }
    /// <summary>
    /// Two free-form strings; no set of allowed values is enforced here.
    /// </summary>
    public class Mode
    {
        private string flddeviceType;
        private string fldvalue;
        public string deviceType { get { return flddeviceType; } set { flddeviceType = value; } }
        public string value { get { return fldvalue; } set { fldvalue = value; } }
    }
    /// <summary>
    /// Pairs a numeric double with a free-form scale string. Nothing converts between scales, so
    /// the number cannot be interpreted without also reading scale.
    /// </summary>
    public class Temperature
    {
        private double fldvalue;
        private string fldscale;
        public double value { get { return fldvalue; } set { fldvalue = value; } }
        public string scale { get { return fldscale; } set { fldscale = value; } }


    }
    /// <summary>
    /// Holds an int value and a separate string level side by side. Nothing keeps the two
    /// consistent, so a reader must decide which of them to trust.
    /// </summary>
    public class FanSpeed
    {


        private int fldvalue;
        private string fldlevel;
        public int value { get { return fldvalue; } set { fldvalue = value; } }
        public string level { get { return fldlevel; } set { fldlevel = value; } }

    }
    /// <summary>
    /// Groups four of the value types that Payload also carries directly, so one message can report
    /// earlier values beside new ones; each member is null unless assigned.
    /// </summary>
    public class PreviousState
    {
        private Brightness fldbrightness;
        private Mode fldmode;
        private Temperature fldtemperature;
        private FanSpeed fldfanSpeed;
        public Brightness brightness { get { return fldbrightness; } set { fldbrightness = value; } }
        public Mode mode { get { return fldmode; } set { fldmode = value; } }
        public Temperature temperature { get { return fldtemperature; } set { fldtemperature = value; } }
        public FanSpeed fanSpeed { get { return fldfanSpeed; } set { fldfanSpeed = value; } }
    }
    /// <summary>
    /// This one type serves every envelope below, so it holds discovery members and control members
    /// together. Every member is a reference type, so any member a given message leaves unset reads
    /// null.
    /// </summary>
    public class Payload
    {
        private string fldaccessToken;
        private string fldcuid;
        private List<DiscoveredAppliances> flddiscoveredAppliances;
        private List<DiscoveredGroups> flddiscoveredGroups;
        private Appliance fldappliance;
        private List<Attributes> fldattributes;
        private Brightness fldbrightness;
        private Mode fldmode;
        /// <summary>
        /// Named targetTemperature, yet it uses the same Temperature type as
        /// PreviousState.temperature.
        /// </summary>
        private Temperature fldtargetTemperature;
        private FanSpeed fldfanSpeed;
        private PreviousState fldpreviousState;
        private DeltaPercentage flddeltaPercentage;
        private Color fldcolor;
        private AchievedState fldachievedState;
        private DeltaValue flddeltaValue;
        public string accessToken { get { return fldaccessToken; } set { fldaccessToken = value; } }
        public string cuid { get { return fldcuid; } set { fldcuid = value; } }
        public List<DiscoveredAppliances> discoveredAppliances { get { return flddiscoveredAppliances; } set { flddiscoveredAppliances = value; } }
        public List<DiscoveredGroups> discoveredGroups { get { return flddiscoveredGroups; } set { flddiscoveredGroups = value; } }
        public Appliance appliance { get { return fldappliance; } set { fldappliance = value; } }
        public List<Attributes> attributes { get { return fldattributes; } set { fldattributes = value; } }
        public Brightness brightness { get { return fldbrightness; } set { fldbrightness = value; } }
        public Mode mode { get { return fldmode; } set { fldmode = value; } }
        public Temperature targetTemperature { get { return fldtargetTemperature; } set { fldtargetTemperature = value; } }
        public FanSpeed fanSpeed { get { return fldfanSpeed; } set { fldfanSpeed = value; } }
        public PreviousState previousState { get { return fldpreviousState; } set { fldpreviousState = value; } }
        public DeltaPercentage deltaPercentage { get { return flddeltaPercentage; } set { flddeltaPercentage = value; } }
        public Color color { get { return fldcolor; } set { fldcolor = value; } }
        public AchievedState achievedState { get { return fldachievedState; } set { fldachievedState = value; } }
        public DeltaValue deltaValue { get { return flddeltaValue; } set { flddeltaValue = value; } }
    }


    /// <summary>
    /// This class and the four below have the same shape, one Header and one Payload. Code can tell
    /// which message it has only from the class type, not from any member.
    /// </summary>
    public class DiscoverAppliancesRequest
    {
        private Header fldheader;
        private Payload fldpayload;
        public Header header { get { return fldheader; } set { fldheader = value; } }
        public Payload payload { get { return fldpayload; } set { fldpayload = value; } }
    }

    public class DiscoverAppliancesResponse
    {
        private Header fldheader;
        private Payload fldpayload;
        public Header header { get { return fldheader; } set { fldheader = value; } }
        public Payload payload { get { return fldpayload; } set { fldpayload = value; } }

    }
    public class ControlAppliancesRequest
    {
        private Header fldheader;
        private Payload fldpayload;
        public Header header { get { return fldheader; } set { fldheader = value; } }
        public Payload payload { get { return fldpayload; } set { fldpayload = value; } }
    }
    public class ControlAppliancesResponse
    {
        private Header fldheader;
        private Payload fldpayload;
        public Header header { get { return fldheader; } set { fldheader = value; } }
        public Payload payload { get { return fldpayload; } set { fldpayload = value; } }
    }

    /// <summary>
    /// Reuses the full Payload rather than a dedicated type, so no member here is set aside for
    /// error details.
    /// </summary>
    public class ErrorResponse
    {
        private Header fldheader;
        private Payload fldpayload;
        public Header header { get { return fldheader; } set { fldheader = value; } }
        public Payload payload { get { return fldpayload; } set { fldpayload = value; } }
    }

}
