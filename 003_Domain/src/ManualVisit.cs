/*
 * Records one manual visit entry, keyed by a long ID: a name, company, phone number, validation
 * code and creation date. The properties are virtual and store values unchanged.
 */
using System;

namespace Domain
{
    public class ManualVisit
    {
        private long id;
        private string name;
        private string companyName;
        private string phoneNumber;
        private string validateCode;
        private DateTime createdDate;
        public virtual long ID { get { return this.id; } set { this.id = value; } }
        public virtual string Name { get { return this.name; } set { this.name = value; } }
        public virtual string CompanyName { get { return this.companyName; } set { this.companyName = value; } }
        public virtual string PhoneNumber { get { return this.phoneNumber; } set { this.phoneNumber = value; } }
        public virtual string ValidateCode { get { return this.validateCode; } set { this.validateCode = value; } }
        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public virtual DateTime CreatedDate { get { return this.createdDate; } set { this.createdDate = value; } }
    }
}
