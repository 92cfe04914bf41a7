using System;

namespace Domain
{
    /// <summary>
    /// 模版-设备记录
    /// </summary>
    public class HostModalRecord
    {
        /// <summary>
        /// ID主键
        /// </summary>
        public virtual long ID { get; set; }
        /// <summary>
        /// 设备ID
        /// </summary>
        public virtual int HostID { get; set; }
        /// <summary>
        /// 房间号
        /// </summary>
        public virtual string RoomNumber { get; set; }
        /// <summary>
        /// 房间类型
        /// </summary>
        public virtual int RoomTypeID { get; set; }
        /// <summary>
        /// 模版ID
        /// </summary>
        public virtual int RoomTypeModalID { get; set; }
        /// <summary>
        /// 模版地址
        /// </summary>
        public virtual string ModalAddress { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public virtual DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public virtual DateTime? EndTime { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public virtual int Status { get; set; }


    }
}
