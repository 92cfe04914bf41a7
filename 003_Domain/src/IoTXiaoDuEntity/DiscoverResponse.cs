using System.Collections.Generic;

namespace Domain.IoTXiaoDuEntity
{
    /// <summary>
    /// Discover接口返回对象类
    /// </summary>
    public class DiscoverResponse
    {
        /// <summary>
        /// 返回对象属性类，设备属性集合
        /// </summary>
        public class Attributes
        {
            /// <summary>
            /// 返回对象属性类，设备属性集合的名称
            /// </summary>
            public string name { get; set; }

            /// <summary>
            /// 设备上报值
            /// </summary>
            public string value { get; set; }

            /// <summary>
            /// 度量单位
            /// </summary>
            public string scale { get; set; }

            /// <summary>
            /// ISO-8601的可选时间戳
            /// </summary>
            public string timestampOfSample { get; set; }

            /// <summary>
            /// 可选的时间戳的测量不确定性
            /// </summary>
            public string uncertaintyInMilliseconds { get; set; }

        }

        public class DiscoveredGroups
        {
            /// <summary>
            /// 群组名称
            /// </summary>
            public string groupName { get; set; }

            /// <summary>
            /// 设备ID数组，如果传入list，则groupId可以不传
            /// </summary>
            public List<string> applianceIds { get; set; }

            /// <summary>
            /// 群组备注
            /// </summary>
            public string groupNotes { get; set; }

            /// <summary>
            /// 额外信息
            /// </summary>
            public Dictionary<string, string> additionalGroupDetails { get; set; }


        }

        /// <summary>
        /// reachable is a bool that defaults to false, so an appliance built without setting it
        /// reports as offline. The lists and the dictionary stay null until assigned, which is
        /// different from empty.
        /// </summary>
        public class DiscoveredAppliances
        {
            /// <summary>
            /// 设备类型 如："light","home","kitchen","washing","television"
            /// </summary>
            public List<string> applianceTypes { get; set; }

            /// <summary>
            /// 设备ID
            /// </summary>
            public string applianceId { get; set; }

            /// <summary>
            /// 型号
            /// </summary>
            public string modelName { get; set; }

            /// <summary>
            /// 版本
            /// </summary>
            public string version { get; set; }

            /// <summary>
            /// 设备名称，请尽量使用可以被百度理解的词
            /// </summary>
            public string friendlyName { get; set; }


            /// <summary>
            /// 设备描述
            /// </summary>
            public string friendlyDescription { get; set; }

            /// <summary>
            /// 昵称
            /// </summary>
            public List<string> nicknames { get; set; }

            /// <summary>
            /// 设备是否在线
            /// </summary>
            public bool reachable { get; set; }
            /// <summary>
            /// 支持的指令
            /// </summary>
            public List<string> actions { get; set; }

            /// <summary>
            /// 额外信息
            /// </summary>
            public Dictionary<string, string> additionalApplianceDetails { get; set; }
            /// <summary>
            /// 厂商信息
            /// </summary>
            public string manufacturerName { get; set; }
        }

        /// <summary>
        /// This Payload is nested in DiscoverResponse and is a different type from Request.Payload
        /// and ControlRequest.Payload. Both lists are null unless assigned.
        /// </summary>
        public class Payload
        {
            /// <summary>
            /// 已发现设备数组
            /// </summary>
            public List<DiscoveredAppliances> discoveredAppliances { get; set; }
            /// <summary>
            /// 已发现群组数组
            /// </summary>
            public List<DiscoveredGroups> discoveredGroups { get; set; }

        }

        /// <summary>
        /// Discover接口返回对象类
        /// </summary>
        public class AppliancesResponse
        {
            /// <summary>
            /// This is the same Header type the requests use, so its fields keep the same names in
            /// replies.
            /// </summary>
            public Header header { get; set; }
            /// <summary>
            /// Inside AppliancesResponse, Payload resolves to DiscoverResponse.Payload through the
            /// enclosing class, not to the request types of the same name.
            /// </summary>
            public Payload payload { get; set; }
        }
    }
}
