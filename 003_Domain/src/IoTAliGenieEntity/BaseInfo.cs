/*
 * Plain carrier of shared request fields for one room, such as hotel, room number, request id,
 * time and token.
 */
namespace Domain.IoTAliGenieEntity
{
    public class BaseInfo
    {
        public string appName { get; set; }
        public string authType { get; set; }
        public string hotelId { get; set; }
        public string requestId { get; set; }
        public long requestTime { get; set; }
        public string roomNo { get; set; }
        public string token { get; set; }
    }
}
