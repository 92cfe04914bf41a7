/*
 * Holds an ID, hotel id and code, host id and room number, plus a target domain and port, an
 * integer LastTime, an IsTrigger flag and a CreateTime stored as a string. Every property is
 * virtual.
 */
namespace Domain
{
    public class TFTP_Set 
    {
        public virtual int ID { get; set; }

        public virtual int HotelID { get; set; }

        public virtual string HotelCode { get; set; }

        public virtual int HostID { get; set; }
      
        public virtual string RoomNumber { get; set; }

        public virtual string TargetDomain { get; set; }

        public virtual int TargetPort { get; set; }

        public virtual int LastTime { get; set; }

        public virtual bool IsTrigger { get; set; }

        public virtual string CreateTime { get; set; }
    }
}
