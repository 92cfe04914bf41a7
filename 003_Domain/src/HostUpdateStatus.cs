/*
 * Links one host to one host update, with publish and updated times and an integer status. Every
 * property is virtual over a private field.
 */
using System;

namespace Domain
{
    public class HostUpdateStatus
    {
        private int id;
        public virtual int ID { get { return this.id; } set { this.id = value; } }

        private Host host;
        public virtual Host Host { get { return this.host; } set { this.host = value; } }

        private HostUpdate hostUpdate;
        public virtual HostUpdate HostUpdate { get { return this.hostUpdate; } set { this.hostUpdate = value; } }

        /// <summary>
        /// Nullable, so null stands for a time that has not been set; the same holds for
        /// UpdatedTime.
        /// </summary>
        private DateTime? publishTime;
        public virtual DateTime? PublishTime { get { return this.publishTime; } set { this.publishTime = value; } }

        private DateTime? updatedTime;
        public virtual DateTime? UpdatedTime { get { return this.updatedTime; } set { this.updatedTime = value; } }

        private int status;
        public virtual int Status { get { return this.status; } set { this.status = value; } }
    }
}
