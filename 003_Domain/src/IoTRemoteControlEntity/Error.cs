/*
 * Plain carrier of an error code and message, with no logic.
 */
namespace Domain.IoTRemoteControlEntity
{
    public class Error
    {
        public int code { get; set; }
        public string msg { get; set; }
    }
}
