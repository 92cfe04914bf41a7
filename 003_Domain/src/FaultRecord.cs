using System;

namespace Domain
{
    /// <summary>
    /// 故障记录
    /// </summary>
    public class FaultRecord
    {
        /// <summary>
        /// Every member is virtual so the ORM can wrap the object. The time fields are nullable, so
        /// a record can exist without a fault, repair or cancellation time, and readers must handle
        /// null. Nothing in this class keeps IsCancel in step with the Cancel fields.
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 酒店ID
        /// </summary>
        public virtual int HotelID { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public virtual int Status { get; set; }
        /// <summary>
        /// 是否撤销
        /// </summary>
        public virtual bool IsCancel { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public virtual string Number { get; set; }
        /// <summary>
        /// 房间号
        /// </summary>
        public virtual string RoomNumber { get; set; }
        /// <summary>
        /// 故障类型
        /// </summary>
        public virtual FaultType FaultType { get; set; }
        /// <summary>
        /// 故障时间
        /// </summary>
        public virtual DateTime? FaultTime { get; set; }
        /// <summary>
        /// 故障描述
        /// </summary>
        public virtual string Description { get; set; }
        /// <summary>
        /// 登记人
        /// </summary>
        public virtual string RegisteredPerson { get; set; }
        /// <summary>
        /// 登记时间
        /// </summary>
        public virtual DateTime? RegisteredTime { get; set; }
        /// <summary>
        /// 故障维修人员
        /// </summary>
        public virtual string RepairPerson { get; set; }
        /// <summary>
        /// 故障维修时间
        /// </summary>
        public virtual DateTime? RepairTime { get; set; }
        /// <summary>
        /// 故障维修内容
        /// </summary>
        public virtual string RepairContent { get; set; }
        /// <summary>
        /// 撤销人员
        /// </summary>
        public virtual string CancelPerson { get; set; }
        /// <summary>
        /// 撤销时间
        /// </summary>
        public virtual DateTime? CancelTime { get; set; }
        /// <summary>
        /// 撤销原因
        /// </summary>
        public virtual string CancelReason { get; set; }
    }
}
