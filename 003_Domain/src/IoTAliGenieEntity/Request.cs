/*
 * Request pairs a BaseInfo value with a Command, which holds a command type string and its list of
 * DevicesItem targets.
 */
using System.Collections.Generic;

namespace Domain.IoTAliGenieEntity
{
    public class Command
    {
        public string commandType { get; set; }
        public List<DevicesItem> devices { get; set; }
    }

    public class Request
    {
        public BaseInfo baseInfo { get; set; }
        public Command command { get; set; }
    }

}
