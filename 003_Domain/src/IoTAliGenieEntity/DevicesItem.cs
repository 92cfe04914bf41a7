/*
 * Holds one device's values as a flat set of settable properties plus a list of alias strings.
 * Every numeric field is nullable, so an unset value stays null and differs from an explicit zero.
 * Command.devices, GroupsItem.devices and Result.status all reuse this type, so a change here
 * affects both requests and responses.
 */
using System.Collections.Generic;

namespace Domain.IoTAliGenieEntity
{
    public class DevicesItem
    {
        public string name { get; set; }
        public string number { get; set; }
        public string deviceName { get; set; }
        public List<string> aliasList { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword switch serve as the property name; the member itself is
        /// still called switch.
        /// </summary>
        public int? @switch { get; set; }
        public int? value { get; set; }
        public int? value_up { get; set; }
        public int? value_down { get; set; }
        public string modeType { get; set; }
        public string mode { get; set; }
        public string modeName { get; set; }
        public int? fanSpeed { get; set; }
        public int? temperature { get; set; }
        public int? roomTemperature { get; set; }
        public int? fanSpeed_up { get; set; }
        public int? fanSpeed_down { get; set; }
        public int? temperature_up { get; set; }
        public int? temperature_down { get; set; }
        public string action { get; set; }
        public string channelName { get; set; }
        public int? channelNumber { get; set; }
        public int? channelNumber_up { get; set; }
        public int? channelNumber_down { get; set; }
        public int? volume { get; set; }
        public int? volume_up { get; set; }
        public int? volume_down { get; set; }
        public int? mute { get; set; }
    }
}
