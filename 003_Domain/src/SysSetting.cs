/*
 * Stores one system setting with a type, a name, a string value and remark text, where type and
 * remark each come in two variants. A flag marks whether the setting may be edited. Because the
 * value is a string, callers do any parsing.
 */
using System;

namespace Domain
{
    public class SysSetting
    {
        private int id;
        public virtual int ID { get { return this.id; } set { this.id = value; } }

        private string type;
        public virtual string Type { get { return this.type; } set { this.type = value; } }

        private string etype;
        public virtual string EType { get { return this.etype; } set { this.etype = value; } }

        private string name;
        public virtual string Name { get { return this.name; } set { this.name = value; } }

        private string value;
        /// <summary>
        /// In the setter, this.value names the field, and the bare value is the incoming parameter.
        /// </summary>
        public virtual string Value { get { return this.value;} set { this.value = value; } }

        private string remark;
        public virtual string Remark { get { return this.remark; } set { this.remark = value; } }

        private string eremark;
        public virtual string ERemark { get { return this.eremark; } set { this.eremark = value; } }

        private bool allowEdit;
        public virtual bool AllowEdit { get { return allowEdit; } set { this.allowEdit = value; } }
    }
}
