/*
 * Holds one fault record for a host. It names the host, hotel, room, room type and modal address
 * the fault concerns, plus a type, a value and a date. Each property is virtual and only reads or
 * writes its private field, so a subclass may override any of them.
 */
using System;

namespace Domain
{
    public class HostFaultRecords
    {
        private long id;
        public virtual long ID { get { return this.id; } set { this.id = value; } }
        private int hostID;
        public virtual int HostID { get { return this.hostID; } set { this.hostID = value; } }
        private int hotelID;
        public virtual int HotelID { get { return this.hotelID; } set { this.hotelID = value; } }
        private string roomNumber;
        public virtual string RoomNumber { get { return this.roomNumber; } set { this.roomNumber = value; } }
        private int roomTypeID;
        public virtual int RoomTypeID { get { return this.roomTypeID; } set { this.roomTypeID = value; } }
        private int roomTypeModalID;
        public virtual int RoomTypeModalID { get { return this.roomTypeModalID; } set { this.roomTypeModalID = value; } }
        private string modalAddress;
        public virtual string ModalAddress { get { return this.modalAddress; } set { this.modalAddress = value; } }
        private int type;
        public virtual int Type { get { return this.type; } set { this.type = value; } }
        private int value;
        /// <summary>
        /// In the setter, the bare value is the implicit parameter, so this.value is what reaches
        /// the field.
        /// </summary>
        public virtual int Value { get { return this.value; } set { this.value = value; } }
        private DateTime date;
        public virtual DateTime Date { get { return this.date; } set { this.date = value; } }
    }
}
