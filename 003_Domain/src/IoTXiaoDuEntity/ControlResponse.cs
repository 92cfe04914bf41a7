/*
 * Nested reply types for a smart-control call: ControlAppResponse pairs a Header with a Payload,
 * and the Payload carries brightness, mode, temperature and fan-speed values, a list of name/value
 * attributes, and a PreviousState.
 */
using System.Collections.Generic;

namespace Domain.IoTXiaoDuEntity
{
    /// <summary>
    /// 小度小度智控的返回对象
    /// </summary>
    public class ControlResponse
    {
        public class Attributes
        {
            /// <summary>
            /// Every attribute field, including the sample timestamp and uncertainty, is a plain
            /// string, so whoever fills them decides the formatting.
            /// </summary>
            public  string name { get; set; }
            public string value { get; set; }
            public string scale { get; set; }
            public string timestampOfSample { get; set; }
            public string uncertaintyInMilliseconds { get; set; }
        }

        /// <summary>
        /// Holds the same four value kinds as Payload, without the attribute list.
        /// </summary>
        public class PreviousState
        {
            public Brightness brightness { get; set; }
            public Mode mode { get; set; }
            public Temperature temperature { get; set; }
            public FanSpeed fanSpeed { get; set; }
        }

        public class Payload
        {
            public Brightness brightness { get; set; }
            public PreviousState previousState { get; set; }
            public  List<Attributes> attributes { get; set; }
            public Temperature temperature { get; set; }
            public FanSpeed fanSpeed { get; set; }
            public Mode mode { get; set; }
        }
        public class ControlAppResponse
        {
            /// <summary>
            /// 请求头
            /// </summary>
            public Header header { get; set; }
            /// <summary>
            /// 根据参数不同来生成不同的response对象
            /// </summary>
            public Payload payload { get; set; }
        }
    }
}
