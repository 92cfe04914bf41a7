using System;

namespace Domain
{
  /// <summary>
  /// Status and TriggerSource are free strings that nothing here restricts. CreateTime is
  /// DateTime.MinValue until assigned.
  /// </summary>
  public class CarbonScene
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get;set;}
        /// <summary>
        /// 设备id
        /// </summary>
        public virtual int  HostID { get;set;}
        /// <summary>
        /// 状态
        /// </summary>
        public virtual string Status { get; set; }
        /// <summary>
        /// 触发源
        /// </summary>
        public virtual string TriggerSource { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime CreateTime { get; set; }
    }
}
