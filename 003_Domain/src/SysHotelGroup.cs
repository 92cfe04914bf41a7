/*
 * Hotel group entity that may sit under a parent group, forming a hierarchy, with a sort order, a
 * last-modified time and a deleted flag; equality and hashing rest on ID alone.
 */
using System;

namespace Domain
{
    /// <summary>
    /// 酒店分组
    /// </summary>
    public class SysHotelGroup
    {
        public virtual int ID
        {
            get;
            set;
        }

        public virtual SysHotelGroup Parent
        {
            get;
            set;
        }

        public virtual string Name
        {
            get;
            set;
        }

        public virtual int Sort
        {
            get;
            set;
        }

        /// <summary>
        /// Groups with equal IDs are equal even if their name or parent differ, so any two groups
        /// still at ID 0 compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            SysHotelGroup temp = obj as SysHotelGroup;
            if (temp == null) { return false; }
            return this.ID == temp.ID;
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        public virtual DateTime? Last_Modified_Time
        {
            get;
            set;
        }

        public virtual bool IsDeleted
        {
            get;
            set;
        }

    }
}
