/*
 * Groups the update details for one room type of one hotel: names, a status flag, a model name, a
 * file count, a list of file entries and an error message. Every property is virtual and passes
 * straight to its private field without checks.
 */
using System.Collections.Generic;

namespace Domain
{
    public class HostUpdateApi
    {
        private int roomTypeid;
        public virtual int RoomTypeid { get { return this.roomTypeid; } set { this.roomTypeid = value; } }

        private string roomTypeName;
        public virtual string RoomTypeName { get { return this.roomTypeName; } set { this.roomTypeName = value; } }

        private int hotelIdValue;
        public virtual int hotelId { get { return this.hotelIdValue; } set { this.hotelIdValue = value; } }

        private string hotelNameValue;
        public virtual string hotelName { get { return this.hotelNameValue; } set { this.hotelNameValue = value; } }

        private bool status;
        public virtual bool Status { get { return this.status; } set { this.status = value; } }

        private string modelName;
        public virtual string ModelName { get { return this.modelName; } set { this.modelName = value; } }

        private int fileCount;
        public virtual int FileCount { get { return this.fileCount; } set { this.fileCount = value; } }

        /// <summary>
        /// Null until assigned, and nothing keeps FileCount equal to the number of entries in this
        /// list.
        /// </summary>
        private List<HostUpdateApiDataList> datalistValue;
        public virtual List<HostUpdateApiDataList> datalist { get { return this.datalistValue; } set { this.datalistValue = value; } }

        private string errMsg;
        public virtual string ErrMsg { get { return this.errMsg; } set { this.errMsg = value; } }
    }
}
