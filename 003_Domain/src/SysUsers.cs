/*
 * Holds one system user account as a persistence entity: login credentials, contact details,
 * organisational links and audit fields. Links to district, department and position are nullable
 * integer IDs, so null means none is set. Role, group and hotel group are object references. Every
 * member is virtual, which lets proxy-based object mappers override them.
 */
using System;
using System.Collections.Generic;

namespace Domain
{
    public class SysUsers
    {
        public virtual int ID { get; set; }
        public virtual string Account { get; set; }
        public virtual string Password { get; set; }
        public virtual string Password2 { get; set; }
        public virtual string Name { get; set; }
        public virtual int? DistrictID { get; set; }
        public virtual int? DepartmentID { get; set; }
        public virtual int? PositionID { get; set; }
        public virtual SysRole Role { get; set; }
        public virtual Group Group { get; set; }
        public virtual SysHotelGroup SysHotelGroup { get; set; }
        public virtual string Sex { get; set; }
        public virtual string Phone { get; set; }
        public virtual string Email { get; set; }
        public virtual int Sort { get; set; }
        public virtual string Remark { get; set; }
        public virtual bool ActiveIndicator { get; set; }
        public virtual string CreatedBy { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual string ModifiedBy { get; set; }
        public virtual string LoginIP { get; set; }
        public virtual DateTime ModifiedDate { get; set; }
        /// <summary>
        /// Hotels holds linked hotel objects, and HotelID is a separate single integer; nothing
        /// here keeps the two in step.
        /// </summary>
        public virtual IList<SysHotel> Hotels { get; set; }
        public virtual int HotelID { get; set; }
        /// <summary>
        /// Nullable, unlike ModifiedDate, so a record can have no value here.
        /// </summary>
        public virtual DateTime? Last_Modified_Time { get; set; }
        public virtual bool IsDeleted { get; set; }
    }
}
