/*
 * Three plain data holders with field-backed properties and no logic. Two share one shape, pairing
 * a name and a value with an array of alternative names, one for devices and one for rooms. The
 * third describes one page of results through a cursor and a total count.
 */
namespace Domain.IoTHuaWeiEntity
{
    public class SmartHomeDeviceObjDef
    {
        private string _name;
        private string _value;
        /// <summary>
        /// May be null, since nothing initialises it, so check it before iterating.
        /// </summary>
        private string[] _valueAlias;

        /// <summary>
        /// 名称
        /// </summary>
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 值
        /// </summary>
        public string value
        {
            get { return this._value; }
            set { this._value = value; }
        }

        /// <summary>
        /// 名称的所有可能值
        /// </summary>
        public string[] valueAlias
        {
            get { return this._valueAlias; }
            set { this._valueAlias = value; }
        }
    }

    /// <summary>
    /// Same members as SmartHomeDeviceObjDef but a separate type, so a room entry cannot be passed
    /// where a device entry is expected.
    /// </summary>
    public class SmartHomeRoomObjDef
    {
        private string _name;
        private string _value;
        private string[] _valueAlias;

        /// <summary>
        /// 名称
        /// </summary>
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 值
        /// </summary>
        public string value
        {
            get { return this._value; }
            set { this._value = value; }
        }

        /// <summary>
        /// 名称的所有可能值
        /// </summary>
        public string[] valueAlias
        {
            get { return this._valueAlias; }
            set { this._valueAlias = value; }
        }
    }

    public class PaginationRsp
    {
        /// <summary>
        /// Stored exactly as given; nothing here decodes it or treats an empty value specially.
        /// </summary>
        private string _next;
        /// <summary>
        /// Declared long, so totals past int.MaxValue (2,147,483,647) still fit.
        /// </summary>
        private long _total;

        /// <summary>
        /// 本次分页查询下一分页游标，以Base64方式编码
        /// </summary>
        public string next
        {
            get { return this._next; }
            set { this._next = value; }
        }

        /// <summary>
        /// 总数
        /// </summary>
        public long total
        {
            get { return this._total; }
            set { this._total = value; }
        }
    }
}
