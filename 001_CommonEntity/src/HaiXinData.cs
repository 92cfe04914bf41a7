/*
 * Holds a request's fields: a body string, a device factory value, force-update and delete flags
 * kept as strings rather than bools, a hotel contract value and a list of MAC strings.
 */
using System.Collections.Generic;

namespace CommonEntity
{
    public class HaiXinData
    {
        private string _baiduReqBody;

        public string baiduReqBody
        {
            get { return _baiduReqBody; }
            set { _baiduReqBody = value; }
        }
        private string _deviceFactory;

        public string deviceFactory
        {
            get { return _deviceFactory; }
            set { _deviceFactory = value; }
        }

        private string _forceUpdate;

        public string forceUpdate
        {
            get { return _forceUpdate; }
            set { _forceUpdate = value; }
        }
        private string _deleteFlag;

        public string deleteFlag
        {
            get { return _deleteFlag; }
            set { _deleteFlag = value; }
        }
        private string _hotelContract;

        public string hotelContract
        {
            get { return _hotelContract; }
            set { _hotelContract = value; }
        }
        /// <summary>
        /// macList starts null on a new instance, so a list must be assigned before any item is
        /// added.
        /// </summary>
        private List<string> _macList;

        public List<string> macList
        {
            get { return _macList; }
            set { _macList = value; }
        }
    }
}
