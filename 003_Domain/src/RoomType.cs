using System;
using System.Collections.Generic;

namespace Domain
{
    /// <summary>
    /// 房间类型设置  如酒店  家庭
    /// </summary>
    public class RoomType
    {
        /// <summary>
        /// ID主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 酒店ID
        /// </summary>
        public virtual int HotelID { get; set; }
        /// <summary>
        /// 类型状态
        /// </summary>
        public virtual string Code { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        public virtual string Name { get; set; }
        /// <summary>
        /// HostName 分解规则 匹配集中器类型  房间类型P,逗号分割表示同一房间类型允许存在的多个模版
        /// </summary>
        public virtual string HostName { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public virtual string RoomHeight { get; set; }
        /// <summary>
        /// 面积
        /// </summary>
        public virtual string RoomArea { get; set; }
        /// <summary>
        /// 热率系数
        /// </summary>
        public virtual string RoomHotLossRatio { get; set; }
        /// <summary>
        /// 默认标志
        /// </summary>
        public virtual bool Default { get; set; }
        /// <summary>
        /// 控制方式
        /// </summary>
        public virtual ControlType ControlType { get; set; }
        /// <summary>
        /// 模版集合
        /// </summary>
        public virtual IList<RoomTypeModal> Modals
        {
            // The getter hands out the live list, so callers add or remove modals through it.
            get { return modals; }
            // The setter is protected, so outside code cannot swap the collection, only change the
            // one returned.
            protected set { modals = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public virtual DateTime? Last_Modified_Time { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public virtual bool IsDeleted { get; set; }
        /// <summary>
        /// Initialized here, so a new RoomType starts with an empty list rather than null.
        /// </summary>
        IList<RoomTypeModal> modals = new List<RoomTypeModal>();
    }
}
