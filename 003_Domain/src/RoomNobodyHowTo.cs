/*
 * Stores, per hotel ID, a delay, a list of operations separated by "，", a temperature and a
 * creation time kept as a string.
 */
namespace Domain
{
    /// <summary>
    /// 客控的无人场景内容
    /// </summary>
    public class RoomNobodyHowTo
    {
        public virtual int ID { get; set; }
        //对应的房间ID
        public  virtual int CurrentHotelID { get; set; }
        //无人退出的时间
        public virtual int DelayTime { get; set; }
        //要执行的无人值守的操作，多个操作用“，”分割
        public virtual string How { get; set; }
        //无人值守关温度
        public virtual int Temperature { get; set; }
        //创建时间
        public virtual string CreateTime { get; set; }
    }
}
