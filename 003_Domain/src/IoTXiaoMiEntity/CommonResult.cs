/*
 * Response echoes a request id and intent, adds a kind string and lists Device entries, each with
 * type, did, name and personalize strings. Error pairs an int code with a description, and
 * Response does not reference it.
 */
using System.Collections.Generic;

namespace Domain.IoTXiaoMiEntity
{
    #region 响应参数
    /// <summary>
    /// 响应
    /// </summary>
    public class Response
    {
        public string requestId { get; set; }
        public string intent { get; set; }
        public string kind { get; set; }
        public List<Device> devices { get; set; }
    }
    public class Device
    {
        public string deviceType { get; set; }
        public string did { get; set; }
        public string deviceName { get; set; }
        public string personalize { get; set; }
    }
    public class Error
    {
        public int code { get; set; }
        public string description { get; set; }
    }
    #endregion
}
