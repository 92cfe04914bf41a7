/*
 * Defines the JSON-shaped message classes for a smart-home voice skill protocol: an incoming
 * directive (RootRequest) and three kinds of reply (discovery, control and error). Each message
 * kind has its own namespace, so the same class names such as Header, Payload and States can have
 * different members without clashing. Property names are lowercase and match the wire field names
 * one to one. CustomerCapabilities is the only code with behaviour: its static factories build the
 * capability lists that a discovery reply attaches to each endpoint, and each call returns a fresh
 * list.
 */
using System.Collections.Generic;

namespace Domain.Rokid.Request
{
    /// <summary>
    /// Credential carried in the request header as two plain strings; nothing here checks their
    /// format.
    /// </summary>
    public class Authorization
    {
        public string type { get; set; }
        public string token { get; set; }
    }

    public class Header
    {
        public string messageId { get; set; }
        /// <summary>
        /// The @ prefix lets a C# keyword serve as an identifier, so reflection sees this property
        /// as namespace, without the @.
        /// </summary>
        public string @namespace { get; set; }
        public string name { get; set; }
        public string payloadVersion { get; set; }
        /// <summary>
        /// Only the request header has this member; the discovery, control and error headers leave
        /// it out.
        /// </summary>
        public Authorization authorization { get; set; }
    }

    public class AdditionalInfo
    {
        public string key { get; set; }
    }

    public class States
    {
        public string @interface { get; set; }
        public string value { get; set; }
    }

    public class Endpoint
    {
        public string endpointId { get; set; }
        public AdditionalInfo additionalInfo { get; set; }
        /// <summary>
        /// Current values for the endpoint's interfaces as sent with the request; each entry pairs
        /// an interface name with a string value.
        /// </summary>
        public List<States> states { get; set; }
    }

    public class Payload
    {
        /// <summary>
        /// Both fields are nullable, so an unset field stays null and can be told apart from an
        /// explicit 0, for example delta 0 versus no delta at all.
        /// </summary>
        public int? delta { get; set; }
        public int? value { get; set; }
    }

    public class RootRequest
    {
        public Header header { get; set; }
        public Endpoint endpoint { get; set; }
        public Payload payload { get; set; }
    }
}

namespace Domain.Rokid.Discovery
{
    /// <summary>
    /// Unlike the request header, this one has no authorization member, so a discovery reply never
    /// carries a token.
    /// </summary>
    public class Header
    {
        public string messageId { get; set; }
        public string @namespace { get; set; }
        public string name { get; set; }
        public string payloadVersion { get; set; }
    }

    public class AdditionalInfo
    {
        public string key { get; set; }
    }

    /// <summary>
    /// Every factory builds and returns a new list, so a caller can add or remove entries without
    /// changing what later calls return.
    /// </summary>
    public static class CustomerCapabilities
    {
        #region 买了什么产品能力项 就添加 什么产品能力

        /// <summary>
        /// Returns one entry: Switch with On and Off, reported proactively and retrievable.
        /// </summary>
        public static List<Capabilities> SwitchCapabilities()
        {
            List<Capabilities> capabilities = new List<Capabilities>(); //能力

            capabilities.Add(new Capabilities()
            {
                @interface = "Switch",   //@ 代表什么 当属性为 c#关键字作为命名时 改写命名
                supportedOperations = new List<string>()
                {
                    "On", "Off"
                },
                proactivelyReported = true,
                retrievable = true
            });

            return capabilities;
        }

        /// <summary>
        /// Returns two entries, Switch and MotionSwitch, and both support On and Off.
        /// </summary>
        public static List<Capabilities> MotionSwitchCapabilities()
        {
            List<Capabilities> capabilities = new List<Capabilities>(); //能力

            capabilities.Add(new Capabilities()
            {
                @interface = "Switch",   //@ 代表什么 当属性为 c#关键字作为命名时 改写命名
                supportedOperations = new List<string>()
                {
                    "On", "Off"
                },
                proactivelyReported = true,
                retrievable = true
            });

            capabilities.Add(new Capabilities()
            {
                @interface = "MotionSwitch",   //@ 代表什么 当属性为 c#关键字作为命名时 改写命名
                supportedOperations = new List<string>()
                {
                    "On", "Off"
                },
                proactivelyReported = true,
                retrievable = true
            });

            return capabilities;
        }

        /// <summary>
        /// Returns Switch plus Brightness; Brightness allows Set, SetMax, SetMin and Adjust.
        /// </summary>
        public static List<Capabilities> BrightnessCapabilities()
        {
            List<Capabilities> capabilities = new List<Capabilities>(); //能力

            capabilities.Add(new Capabilities()
            {
                @interface = "Switch",   //@ 代表什么 当属性为 c#关键字作为命名时 改写命名
                supportedOperations = new List<string>()
                {
                    "On", "Off"
                },
                proactivelyReported = true,
                retrievable = true
            });

            capabilities.Add(new Capabilities()
            {
                @interface = "Brightness",   //@ 代表什么 当属性为 c#关键字作为命名时 改写命名
                supportedOperations = new List<string>()
                {
                    "Set", "SetMax","SetMin", "Adjust"
                },
                proactivelyReported = true,
                retrievable = true
            });

            return capabilities;
        }


        /// <summary>
        /// Returns four entries: Switch, Temperature, FanSpeed and Mode. For Mode,
        /// supportedOperations lists the mode names Auto, Cool, Heat and Fan rather than verbs such
        /// as Set.
        /// </summary>
        public static List<Capabilities> AirCapabilities()
        {
            List<Capabilities> capabilities = new List<Capabilities>(); //能力

            capabilities.Add(new Capabilities()
            {
                @interface = "Switch",
                supportedOperations = new List<string>()
                {
                 "On","Off"
                },
                proactivelyReported = true,
                retrievable = true
            });

            capabilities.Add(new Capabilities()
            {
                @interface = "Temperature",
                supportedOperations = new List<string>()
                {
                   "Set","SetMax","SetMin","Adjust"
                },
                proactivelyReported = true,
                retrievable = true
            });

            capabilities.Add(new Capabilities()
            {
                @interface = "FanSpeed",
                supportedOperations = new List<string>()
                {
                  "Set","SetMax","SetMin","Adjust"
                },
                proactivelyReported = true,
                retrievable = true
            });

            capabilities.Add(new Capabilities()
            {
                @interface = "Mode",
                supportedOperations = new List<string>()
                {
                  "Auto","Cool","Heat","Fan"
                },
                proactivelyReported = true,
                retrievable = true
            });

            return capabilities;
        }
        #endregion
    }

    /// <summary>
    /// One capability of an endpoint. interface names it, supportedOperations lists the operation
    /// strings it accepts, and the two flags say whether its state is pushed unprompted and whether
    /// it can be read back.
    /// </summary>
    public class Capabilities
    {
        public string @interface { get; set; }
        public List<string> supportedOperations { get; set; }
        public bool proactivelyReported { get; set; }
        public bool retrievable { get; set; }
    }

    public class States
    {
        public string @interface { get; set; }
        public string value { get; set; }
        /// <summary>
        /// Only the discovery States has timeOfSample; it is held as a string, so nothing here
        /// parses or checks it as a date.
        /// </summary>
        public string timeOfSample { get; set; }
    }

    /// <summary>
    /// Describes a single device despite the plural name; Payload.endpoints holds the list of them.
    /// </summary>
    public class Endpoints
    {
        public string endpointId { get; set; }
        public string displayType { get; set; }
        public string displayName { get; set; }
        public string recommendRoomName { get; set; }
        public string recommendHomeName { get; set; }
        public string modelId { get; set; }
        public AdditionalInfo additionalInfo { get; set; }
        /// <summary>
        /// Same type as the lists that the CustomerCapabilities factories return.
        /// </summary>
        public List<Capabilities> capabilities { get; set; }
        public List<States> states { get; set; }
    }

    public class Payload
    {
        public List<Endpoints> endpoints { get; set; }
    }

    public class DiscoveryResponse
    {
        public Header header { get; set; }
        public Payload payload { get; set; }
    }
}

namespace Domain.Rokid.Control
{
    public class Header
    {
        public string messageId { get; set; }

        public string @namespace { get; set; }

        public string name { get; set; }

        public string payloadVersion { get; set; }
    }

    public class States
    {
        public string @interface { get; set; }

        public string value { get; set; }
    }

    public class Endpoint
    {
        public string endpointId { get; set; }

        public List<States> states { get; set; }

    }

    /// <summary>
    /// Has no members, so an instance serializes as an empty object; the control reply reports
    /// results through endpoint.states instead.
    /// </summary>
    public class Payload
    {
    }

    public class ControlResponse
    {
        public Header header { get; set; }
        public Endpoint endpoint { get; set; }
        public Payload payload { get; set; }
    }
}

namespace Domain.Rokid.Error
{
    public class Header
    {
        public string messageId { get; set; }

        public string @namespace { get; set; }

        public string name { get; set; }

        public string payloadVersion { get; set; }
    }

    /// <summary>
    /// name and message are free strings; nothing here restricts them to a fixed set.
    /// </summary>
    public class Payload
    {
        public string name { get; set; }

        public string message { get; set; }
    }

    public class ErrorResponse
    {
        public Header header { get; set; }
        public Payload payload { get; set; }
    }
}
