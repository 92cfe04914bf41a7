/*
 * Defines the request and response shapes for fetching voice-interaction content
 * (SmartHomeContentInfo) one page at a time. A caller fills SmartHomeContentInfoReq with a data
 * type and a PaginationReq; the reply comes back as SmartHomeContentInfoRsp, whose data list holds
 * SmartHomeContentInfoItem entries. Each item nests payload entries, one per device type, with
 * their devices, actions and rooms, plus scene rules with aliases. Every member is a plain get/set
 * over a private field, so all lists and arrays stay null until a deserializer or caller assigns
 * them, and nothing here validates values.
 */
using Domain;
using System.Collections.Generic;

namespace Domain.IoTHuaWeiEntity
{
    /// <summary>
    /// /v3/cloud/events/SmartHomeContentInfo
    /// 业务接口:/v3/cloud/events/SmartHomeContentInfo
    /// 1.获取业务需求人员的语音交互信息(SmartHomeContentInfo)请求
    /// </summary>
    public class SmartHomeContentInfoReq
    {
        /// <summary>
        /// Sent exactly as assigned; no set of allowed data types is checked here.
        /// </summary>
        private string _dataType;
        private PaginationReq _pagination;
        public string dataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }
        public PaginationReq pagination
        {
            get { return _pagination; }
            set { _pagination = value; }
        }
    }
    /// <summary>
    /// start is a string rather than a number, so whatever position marker the caller holds passes
    /// through unchanged; limit is a long with no bounds check, so zero or negative sizes are not
    /// rejected here.
    /// </summary>
    public class PaginationReq
    {
        private long _limit;
        private string _start;
        public long limit
        {
            get { return _limit; }
            set { _limit = value; }
        }
        public string start
        {
            get { return _start; }
            set { _start = value; }
        }
    }
    /// <summary>
    /// 1.获取业务需求人员的语音交互信息(SmartHomeContentInfo)响应
    /// </summary>
    public class SmartHomeContentInfoRsp
    {
        private List<SmartHomeContentInfoItem> _data;
        private PaginationRsp _pagination;
        /// <summary>
        /// Kept as text rather than a DateTime, so any parsing or comparison of this value is left
        /// to the code that reads the response.
        /// </summary>
        private string _expectedNextTimestamp;
        private string _errorCode;
        private string _errorMessage;

        public List<SmartHomeContentInfoItem> data
        {
            get { return _data; }
            set { _data = value; }
        }
        public PaginationRsp pagination
        {
            get { return _pagination; }
            set { _pagination = value; }
        }
        public string expectedNextTimestamp
        {
            get { return _expectedNextTimestamp; }
            set { _expectedNextTimestamp = value; }
        }
        public string errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
    }

    /// <summary>
    /// One entry of the response data list: the device type, language, country code and vtId it
    /// applies to, plus its voice-interaction payload and its scene rules.
    /// </summary>
    public class SmartHomeContentInfoItem
    {
        private string _countryCode;
        private string _deviceType;
        private string _language;
        private string _vtId;
        /// <summary>
        /// payload and sceneRuleList start as null rather than empty lists, so a reader must
        /// null-check them before iterating.
        /// </summary>
        private List<SmartHomePayloadObjDef> _payload;
        private List<SmartHomeSceneRuleObjDef> _sceneRuleList;

        /// <summary>
        /// 国家码
        /// </summary>
        public string countryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }
        /// <summary>
        /// 设备类型
        /// </summary>
        public string deviceType
        {
            get { return _deviceType; }
            set { _deviceType = value; }
        }
        /// <summary>
        ///  语言
        /// </summary>
        public string language
        {
            get { return _language; }
            set { _language = value; }
        }
        /// <summary>
        /// vtID
        /// </summary>
        public string vtId
        {
            get { return _vtId; }
            set { _vtId = value; }
        }
        /// <summary>
        /// 语音交互信息列表
        /// </summary>
        public List<SmartHomePayloadObjDef> payload
        {
            get { return _payload; }
            set { _payload = value; }
        }
        /// <summary>
        /// 情景串音规则
        /// </summary>
        public List<SmartHomeSceneRuleObjDef> sceneRuleList
        {
            get { return _sceneRuleList; }
            set { _sceneRuleList = value; }
        }
    }
    /// <summary>
    /// 情景串音规则
    /// </summary>
    public class SmartHomeSceneRuleObjDef
    {
        private string _name;
        private string _value;
        /// <summary>
        /// An array that may be null or empty; each alias is a plain string with no link back to
        /// value enforced here.
        /// </summary>
        private string[] _valueAlias;
        /// <summary>
        /// 规则名称
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// 规则值
        /// </summary>
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// 规则值别名，对声学侧有效
        /// </summary>
        public string[] valueAlias
        {
            get { return _valueAlias; }
            set { _valueAlias = value; }
        }
    }
    /// <summary>
    /// 语音交互信息列表
    /// </summary>
    public class SmartHomePayloadObjDef
    {
        private string _deviceType;
        private List<SmartHomeDeviceObjDef> _deviceList;
        private string[] _actionList;
        private List<SmartHomeRoomObjDef> _roomList;
        /// <summary>
        /// 设备类型
        /// </summary>
        public string deviceType
        {
            get { return _deviceType; }
            set { _deviceType = value; }
        }
        public List<SmartHomeDeviceObjDef> deviceList
        {
            get { return _deviceList; }
            set { _deviceList = value; }
        }
        public string[] actionList
        {
            get { return _actionList; }
            set { _actionList = value; }
        }
        public List<SmartHomeRoomObjDef> roomList
        {
            get { return _roomList; }
            set { _roomList = value; }
        }
    }
}
