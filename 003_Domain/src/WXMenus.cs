/*
 * Describes one menu item, keyed by an integer ID: a code, a name in three forms, a class string
 * and a sort position.
 */
namespace Domain
{
    public class WXMenus
    {
        private int id;
        public virtual int ID { get { return this.id; } set { this.id = value; } }
        private string code;
        public virtual string Code { get { return this.code; } set { this.code = value; } }
        private string name;
        public virtual string Name { get { return this.name; } set { this.name = value; } }
        private string eName;
        public virtual string EName { get { return this.eName; } set { this.eName = value; } }
        private string twName;
        public virtual string TWName { get { return this.twName; } set { this.twName = value; } }
        /// <summary>
        /// The field has an underscore prefix because class is a C# keyword; the property Class
        /// differs by case, which is legal.
        /// </summary>
        private string _class;
        public virtual string Class { get { return this._class;} set { this._class = value;} }
        private int sort;
        public virtual int Sort { get { return this.sort; } set { this.sort = value; } }
    }
}
