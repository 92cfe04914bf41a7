/*
 * Holds a hotel's room record: HotelID, RoomNumber and MAC, all as virtual properties.
 */
namespace Domain
{
    public class AppRoom
    {
        public virtual int ID { get; set; }
        public virtual int HotelID { get; set; }
        public virtual string MAC { get; set; }
        public virtual string RoomNumber { get; set; }
    }
}
