/*
 * Pairs a host ID with a room-type scene plus status, time and update time; identity rests on host
 * ID and scene ID only.
 */
using System;

namespace Domain
{
    /// <summary>
    /// 某房间信息和场景之间的关系，就是设置房间的窗户是开还是关
    /// </summary>
    public class HostScene
    {
        public virtual int HostID { get; set; }
        public virtual RoomTypeScene Scene { get; set; }
        public virtual int Status { get; set; }
        public virtual int Time { get; set; }
        public virtual DateTime? UpdateTime { get; set; }
        public override bool Equals(object obj)
        {
            HostScene b = obj as HostScene;
            if (b == null)
            {
                return false;
            }
            // Both objects need a non-null Scene here, or reading Scene.ID throws.
            return (this.HostID == b.HostID && this.Scene.ID == b.Scene.ID);
        }
        public override int GetHashCode()
        {
            // XOR of the two IDs, e.g. host 3 and scene 5 give 6.
            return (this.HostID.GetHashCode() ^ this.Scene.ID.GetHashCode());
        }
    }
}
