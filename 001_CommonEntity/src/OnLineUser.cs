using System;

namespace CommonEntity
{
    /// <summary>
    /// 在线用户
    /// </summary>
    public class OnLineUser
    {
        /// <summary>
        /// 账户
        /// </summary>
        public string Account { get; set; }


        /// <summary>
        /// IP
        /// </summary>
        public string IP { get; set; }


        /// <summary>
        /// HotelCode
        /// </summary>
        public string HotelCode { get; set; }


        /// <summary>
        /// HotelId
        /// </summary>
        public int HotelId { get; set; }

        /// <summary>
        /// 最后发布时间
        /// </summary>
        public DateTime LastUpdateTime { get; set; }
    }
}
