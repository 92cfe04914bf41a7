/*
 * Plain carrier of a remote-control call, holding user, room number, command, mode, timestamp and
 * signature, with no logic.
 */
namespace Domain.IoTRemoteControlEntity
{
    public class Request
    {
        public string userId { get; set; }
        public string roomNum { get; set; }
        public string command { get; set; }
        public string mode { get; set; }
        public long timestamp { get; set; }
        public string sign { get; set; }
    }
}
