/*
 * Describes one device entry in a room by address, outlet, name, power, type, colour and sort
 * order; it has no ID field.
 */
using System;

namespace Domain
{
    public class RoomModal
    {
        public virtual string ModalAddress { get; set; }
        public virtual string Outlet { get; set; }
        public virtual string Name { get; set; }
        public virtual int Power { get; set; }
        public virtual DeviceType Type { get; set; }
        public virtual string Color { get; set; }
        public virtual int Sort { get; set; }
    }
}
