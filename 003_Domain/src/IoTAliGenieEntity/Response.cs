/*
 * Response is a reply envelope that carries a success flag, status code, message, request id and
 * response time around a Result. That Result can hold device groups, scene modes and a flat status
 * list of DevicesItem.
 */
using System.Collections.Generic;

namespace Domain.IoTAliGenieEntity
{
    public class GroupsItem
    {
        public string groupName { get; set; }
        public string groupId { get; set; }
        public List<DevicesItem> devices { get; set; }
    }

    public class Result
    {
        public bool enableInfraredDeviceImport { get; set; }
        public bool enableMeshDeviceImport { get; set; }
        public List<GroupsItem> groups { get; set; }
        public List<SceneModeItem> sceneModes { get; set; }
        public List<DevicesItem> status { get; set; }
    }

    public class SceneModeItem
    {
        public string SceneId { get; set; }
        public string Name { get; set; }
        public string Icon { get; set; }
        public string Description { get; set; }
        public List<string> CorpusList { get; set; }
        /// <summary>
        /// This is a plain int flag rather than a bool, unlike the enable flags on Result.
        /// </summary>
        public int isDisplayScreen { get; set; }
    }

    public class Response
    {
        public Result result { get; set; }
        public bool success { get; set; }
        public string requestId { get; set; }
        /// <summary>
        /// Declared as long rather than int, so it can hold values beyond the 32-bit range.
        /// </summary>
        public long responseTime { get; set; }
        public string message { get; set; }
        public int statusCode { get; set; }
    }
}
