/*
 * Describes a role: its hotel id and hotel group, name, list of SysAuthority entries, sort order,
 * remark, active flag and created and modified stamps. All members are plain virtual properties,
 * so any rule tying HotelID to SysHotelGroup, or the modified stamp to the created one, is not
 * enforced here.
 */
using System;
using System.Collections.Generic;

namespace Domain
{
    //Domain类	
    public class SysRole
    {
        private int _ID;

        /// <summary>
        ///  ID
        /// </summary>
        public virtual int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _HotelID;
        public virtual int HotelID
        {
            get { return _HotelID; }
            set { _HotelID = value; }
        }

        private string _Name;
        public virtual string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }


        /// <summary>
        /// Authorities starts null, not empty, so code that adds to or loops over it must assign a
        /// list first or check for null.
        /// </summary>
        private IList<SysAuthority> _Authorities;

        /// <summary>
        ///  权限
        /// </summary>
        public virtual IList<SysAuthority> Authorities
        {
            get { return _Authorities; }
            set { _Authorities = value; }
        }

        private int _Sort;
        public virtual int Sort
        {
            get { return _Sort; }
            set { _Sort = value; }
        }

        private string _Remark;
        public virtual string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        private bool _ActiveIndicator;
        public virtual bool ActiveIndicator
        {
            get { return _ActiveIndicator; }
            set { _ActiveIndicator = value; }
        }

        private string _CreatedBy;
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }

        /// <summary>
        /// CreatedDate and ModifiedDate are non-nullable and read DateTime.MinValue until set;
        /// nothing here updates ModifiedDate when another property changes.
        /// </summary>
        private DateTime _CreatedDate;
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }

        private string _ModifiedBy;
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }

        private DateTime _ModifiedDate;
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }


        /// <summary>
        /// SysHotelGroup is an object reference held alongside the integer HotelID, and the two are
        /// set independently.
        /// </summary>
        private SysHotelGroup _SysHotelGroup;

        /// <summary>
        ///  酒店
        /// </summary>
        public virtual SysHotelGroup SysHotelGroup
        {
            get { return _SysHotelGroup; }
            set { _SysHotelGroup = value; }
        }

    }
}
