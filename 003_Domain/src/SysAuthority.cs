namespace Domain
{
    /// <summary>
    /// 权限实体
    /// </summary>
    public class SysAuthority
    {
        /// <summary>
        /// 权限ID
        /// </summary>
        public virtual int ID
        {
            get;
            set;
        }

        /// <summary>
        /// 父权限ID
        /// </summary>
        public virtual int ParentID
        {
            // ParentID is a non-nullable int, so a top-level entry cannot store null here. If it
            // is never set it reads 0, the same default an unset ID has.
            get;
            set;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Name
        {
            get;
            set;
        }

        /// <summary>
        /// 英文
        /// </summary>
        public virtual string EName
        {
            get;
            set;
        }

        /// <summary>
        /// 中文繁体
        /// </summary>
        public virtual string TWName
        {
            get;
            set;
        }

        /// <summary>
        /// 导航Url
        /// </summary>
        public virtual string Url
        {
            get;
            set;
        }

        /// <summary>
        /// 图标
        /// </summary>
        public virtual string Icon
        {
            get;
            set;
        }

        /// <summary>
        /// 是否菜单
        /// </summary>
        public virtual bool IsMenu
        {
            // IsMenu, ActiveIndicator and IsLog default to false. A new entity is therefore not a
            // menu, not active and not logged until each flag is set.
            get;
            set;
        }

        /// <summary>
        /// 排序
        /// </summary>
        public virtual int Sort
        {
            get;
            set;
        }

        /// <summary>
        /// 有效标识
        /// </summary>
        public virtual bool ActiveIndicator
        {
            get;
            set;
        }

        /// <summary>
        /// 是否记录日志
        /// </summary>
        public virtual bool IsLog
        {
            get;
            set;
        }
    }
}
