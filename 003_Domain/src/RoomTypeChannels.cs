/*
 * Links one channel to a room type through ID, the owning RoomType object, a numeric channel Code,
 * a display Name and a Sort order, all plain virtual properties over private fields.
 */
namespace Domain
{
    public class RoomTypeChannels
    {
        private int id;
        /// <summary>
        /// Held by reference, so several channel rows can point at the same RoomType object; null
        /// until assigned.
        /// </summary>
        private RoomType roomType;
        /// <summary>
        /// An int, so any leading zeros in a channel number are not kept.
        /// </summary>
        private int code;
        private string name;
        /// <summary>
        /// Separate from Code, so list order need not follow channel numbers.
        /// </summary>
        private int sort;

        /// <summary>
        /// 频道ID
        /// </summary>
        public virtual int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// 房型
        /// </summary>
        public virtual RoomType RoomType
        {
            get
            {
                return roomType;
            }
            set
            {
                roomType = value;
            }
        }

        /// <summary>
        /// 频道号
        /// </summary>
        public virtual int Code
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
        /// 名称
        /// </summary>
        public virtual string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// 排序
        /// </summary>
        public virtual int Sort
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
    }
}
