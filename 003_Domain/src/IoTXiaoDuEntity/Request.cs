/*
 * Models an incoming device request as plain data: AppliancesRequest pairs the shared Header with
 * a Payload naming the target Appliance, plus one optional field per adjustable setting, built
 * from value types declared beside Header.
 */
using System.Collections.Generic;

namespace Domain.IoTXiaoDuEntity
{
    public class Request
    {
        public class Appliance
        {
            /// <summary>
            /// 设备ID
            /// </summary>
            public string applianceId { get; set; }

            public Dictionary<string, string> additionalApplianceDetails { get; set; }
        }
        public class Payload
        {
            public string accessToken { get; set; }
            public string openUid { get; set; }
            public string cuid { get; set; }
            public string botId { get; set; }
            public Appliance appliance { get; set; }
            public string function { get; set; }
            /// <summary>
            /// Unlike ControlRequest, the timestamp here is an object whose raw string holds the
            /// time, not a bare string.
            /// </summary>
            public Timestamp timestamp { get; set; }
            public Brightness brightness { get; set; }
            /// <summary>
            /// RGB channels arrive as three strings inside LightingRgb, wrapped once more by
            /// RGBValue.
            /// </summary>
            public RGBValue lightingRgb { get; set; }

            public DeltaPercentage deltaPercentage { get; set; }
            public Color color { get; set; }
            public DeltaValue deltaValue { get; set; }
            public TargetTemperature targetTemperature { get; set; }
            /// <summary>
            /// Colour temperature reuses TargetTemperature, so it comes as a string value plus a
            /// string scale.
            /// </summary>
            public TargetTemperature colorTemperature { get; set; }
            public FanSpeed fanSpeed { get; set; }
            public Mode mode { get; set; }
            public Direction direction { get; set; }

        }
        public class AppliancesRequest
        {
 
            public Header header { get; set; }
            public Payload payload { get; set; }
        }
    }
}
