/*
 * Plain record describing one file tied to a hotel by integer ID, with no logic of its own; every
 * property is virtual, so a subclass can override any of them.
 */
using System;

namespace Domain
{
    public class HostUpdate
    {
        public virtual int ID
        {
            get;
            set;
        }

        public virtual int HotelID
        {
            get;
            set;
        }

        public virtual FileType FileType
        {
            get;
            set;
        }

        public virtual string FileName
        {
            get;
            set;
        }

        public virtual string Href
        {
            get;
            set;
        }

        /// <summary>
        /// Md5 is kept as a string; nothing here checks its format or that it matches the file.
        /// </summary>
        public virtual string Md5
        {
            get;
            set;
        }

        public virtual long Size
        {
            get;
            set;
        }

        public virtual DateTime UploadTime
        {
            get;
            set;
        }

        public virtual string Account
        {
            get;
            set;
        }
    }
}
