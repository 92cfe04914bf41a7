/*
 * Holds one hotel-linked record of five values: the Code and Value strings, an optional Sort
 * position, a Remark and the owning hotel's number. Every property is virtual and passes straight
 * to its own private field with no checks, so null or empty strings are kept exactly as given.
 */
namespace Domain
{
    public class AppHotel
    {
        private string code;
        /// <summary>
        /// Backs the Value property; the field name differs from the property name, but nothing
        /// else is done with it.
        /// </summary>
        private string itemValue;
        /// <summary>
        /// Nullable, so a record can have no sort position at all, which is not the same as a
        /// position of 0.
        /// </summary>
        private int? sort;
        private string remark;
        /// <summary>
        /// A plain number rather than a hotel object, unlike Host, which holds its hotel as a
        /// SysHotel reference.
        /// </summary>
        private int hotelID;

        /// <summary>
        /// 认证码
        /// </summary>
        public virtual string Code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }

        /// <summary>
        /// 值
        /// </summary>
        public virtual string Value
        {
            get
            {
                return itemValue;
            }
            set
            {
                itemValue = value;
            }
        }

        /// <summary>
        /// 排序
        /// </summary>
        public virtual int? Sort
        {
            get
            {
                return sort;
            }
            set
            {
                sort = value;
            }
        }

        /// <summary>
        /// 备注说明
        /// </summary>
        public virtual string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
            }
        }

        /// <summary>
        /// 所属酒店
        /// </summary>
        public virtual int HotelID
        {
            get
            {
                return hotelID;
            }
            set
            {
                hotelID = value;
            }
        }
    }
}
