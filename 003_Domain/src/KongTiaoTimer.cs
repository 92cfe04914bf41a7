/*
 * Record of a timed task for one room, tied to a hotel, a host and a MissonKey; every time and
 * date field is a string, so no date format is enforced.
 */
namespace Domain
{
    public class KongTiaoTimer
    {
        public virtual int ID { get; set; }
        public virtual int HotelID { get; set; }
        public virtual string HotelCode { get; set; }
        public virtual int HostID { get; set; }
        public virtual string RoomNo { get; set; }
        public virtual string MissonKey { get; set; }

        /// <summary>
        /// IsCancel is an int, so nothing here limits it to 0 or 1.
        /// </summary>
        public virtual int IsCancel { get; set; }

        //开始时间
        public virtual string StartTime { get; set; }
        //结束时间
        public virtual string EndTime { get; set; }
        public virtual string CreateTime { get; set; }
        public virtual string CreateDate { get; set; }

    }
}
