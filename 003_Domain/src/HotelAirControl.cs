using System;

namespace Domain
{
   /// <summary>
   /// 房间设置的真实空调数据
   /// </summary>
    public class HotelAirControl
    {
        //vitual 表示ORM对象
        public virtual int ID { get; set; }
        //房间信息 外键
        public virtual SysHotel SysHotel { get; set; }
        /// <summary>
        /// 控制器类型 默认写死为1，表示空调控制器类型；后继扩展：窗帘控制器（2）、窗控制器（3）、门控制器（4）
        /// </summary>
        public virtual int ConditionType { get; set; }
        /// <summary>
        /// 当前季节 1 热季(5月1日- 9月30日) 2冷季(10月1日-次年4月30日)默认1
        /// </summary>
        public virtual int Season { get; set; }
        /// <summary>
        /// 激活标识  是否开启智控
        /// </summary>
        public virtual bool ActiveIndicator { get; set; }
        /// <summary>
        /// 空调运行状态 0表示关闭 1表示开启
        /// </summary>
        public virtual int Status { get; set; }
        /// <summary>
        /// 设置温度
        /// </summary>
        public virtual int SettingTemp { get; set; }
        /// <summary>
        /// 模式
        /// </summary>
        public virtual int Mode { get; set; }
        /// <summary>
        /// 风速
        /// </summary>
        public virtual int FanSpeed { get; set; }
        /// <summary>
        /// 状态修改时间：最后一次修改的时间（用于判断5分钟是否达到并且无人入住）
        /// </summary>
        public virtual DateTime ModifiedDate { get; set; }
        /// <summary>
        /// 延时时间
        /// </summary>
        public virtual int DelayTime { get; set; }
    }
}
