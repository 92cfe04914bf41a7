using System;

namespace Domain
{
    /// <summary>
    /// One timed control job. ExecStatus is a bool, so the 0/1 in its comment maps to false/true.
    /// ExecTime is a non-nullable DateTime, so a job that was never run holds DateTime.MinValue
    /// unless a value is assigned.
    /// </summary>
    public class HostTimingControl
    {
        /// <summary>
        /// id 主键 
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 酒店id 
        /// </summary>
        public virtual int HotelID { get; set; }
        /// <summary>
        /// hostid数组 
        /// </summary>
        public virtual string HostIDs { get; set; }
        /// <summary>
        /// 分组id 
        /// </summary>
        public virtual int GroupID { get; set; }
        /// <summary>
        /// 房间类型id 
        /// </summary>
        public virtual int RoomTypeID { get; set; }
        /// <summary>
        /// 房间状态 
        /// </summary>
        public virtual int RoomStatusID { get; set; }
        /// <summary>
        /// 房卡类型 
        /// </summary>
        public virtual int RoomCardTypeID { get; set; }
        /// <summary>
        /// 场景id 
        /// </summary>
        public virtual int RoomTypeSceneID { get; set; }
        /// <summary>
        /// 定时类型1指定时间 2 计划天数 3 模版id（批量集中器只能1,2,3 场景定时只能有2,3 定时任务定时只能1,3 普通控制器对所有定时又有效）
        /// </summary>
        public virtual int TimingType { get; set; }
        /// <summary>
        /// 适合 2  计划天数   201 周一  202周二  203周三 204周四  205周五  206周六  207 周日 （适用于计划天数指定数据方便集中器存储）
        /// </summary>
        public virtual string TimingDay { get; set; }
        /// <summary>
        /// 定时时间
        /// </summary>
        public virtual string Timing { get; set; }
        /// <summary>
        /// 执行状态 0 未执行 1 已执行 （执行后变1并把最后执行时间保持到execTime ，在计算时间是如果和现有时间相隔3分钟并且已经执行就不再执行[负值可能发生]）
        /// </summary>
        public virtual bool ExecStatus { get; set; }
        /// <summary>
        /// 执行时间
        /// </summary>
        public virtual DateTime ExecTime { get; set; }

        public virtual bool ActiveIndicator { get; set; }
    }
}
