/*
 * Plain holder pairing a hotel code with a list of host numbers. HostNumberList stays null until a
 * caller assigns it.
 */
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 主机静音列表
    /// </summary>
    public class Block_NameList
    {
        private string hotelCode = "";
        /// <summary>
        /// 酒店标志
        /// </summary>
        public string HotelCode
        {
            get { return hotelCode; }
            set { hotelCode = value; }
        }

        public List<string> HostNumberList;
    }
}
