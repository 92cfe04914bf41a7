/*
 * Object tree for a smart-home intent exchange. SmartHomeIntentReq nests a session, an endpoint, a
 * header and an inquire, and the inquire holds the parsed intent with its slots plus the raw
 * utterance. SmartHomeIntentRsp carries a reply flag along with an error code and message. Every
 * class only stores values in private fields behind get/set properties; none validates, defaults
 * or converts anything, so any unset reference member stays null and any unset bool stays false.
 * All slot classes share one shape: a name, a slot type and a list of ValuesItem whose real member
 * holds the value.
 */
using System.Collections.Generic;

namespace Domain.IoTHuaWeiEntity
{
    /// <summary>
    /// 前台请求部分
    /// </summary>
    public class SmartHomeIntentReq
    {
        /// <summary>
        /// Stored as free text; the 1.0 in the property comment is neither enforced nor defaulted,
        /// so an unset version reads as null.
        /// </summary>
        private string _version;
        private Session _session;
        private Endpoint _endpoint;
        private Header _header;
        /// <summary>
        /// Holds the actual request. A reader reaching intent or slots must null-check each level,
        /// since nothing in this tree guarantees that any of them is set.
        /// </summary>
        private Inquire _inquire;

        /// <summary>
        /// 版本号，1.0
        /// </summary>
        public string version
        {
            get { return this._version; }
            set { this._version = value; }
        }

        /// <summary>
        /// 会话信息
        /// </summary>
        public Session session
        {
            get { return this._session; }
            set { this._session = value; }
        }

        /// <summary>
        /// 智能助手运行的端点设备信息
        /// </summary>
        public Endpoint endpoint
        {
            get { return this._endpoint; }
            set { this._endpoint = value; }
        }

        /// <summary>
        /// 消息头，标明请求类型
        /// </summary>
        public Header header
        {
            get { return this._header; }
            set { this._header = value; }
        }

        /// <summary>
        /// 发起智能家居技能的请求
        /// </summary>
        public Inquire inquire
        {
            get { return this._inquire; }
            set { this._inquire = value; }
        }
    }
    /// <summary>
    /// 会话信息
    /// </summary>
    public class Session
    {
        /// <summary>
        /// Kept as a string, not a bool, so callers compare text rather than test a flag; an absent
        /// value is null, which matches neither true nor false.
        /// </summary>
        private string _isNew;
        private string _sessionId;

        /// <summary>
        /// 是否为新会话
        /// </summary>
        public string isNew
        {
            get { return this._isNew; }
            set { this._isNew = value; }
        }

        /// <summary>
        /// 用户与技能方的实际对话的会话ID
        /// </summary>
        public string sessionId
        {
            get { return this._sessionId; }
            set { this._sessionId = value; }
        }
    }

    /// <summary>
    /// 智能助手运行的端点设备信息
    /// </summary>
    public class Endpoint
    {
        /// <summary>
        /// Reaching the app ID takes endpoint.auth.application.appId, a chain of three nested
        /// objects, any of which may be null.
        /// </summary>
        private Auth _auth;
        private Device _device;
        /// <summary>
        /// Locale and roaming country code are unvalidated strings; nothing here checks them
        /// against any code list.
        /// </summary>
        private string _locale;
        private string _roamingCountryCode;

        /// <summary>
        /// 端点设备用于请求的智能家居技能的应用ID
        /// </summary>
        public Auth auth
        {
            get { return this._auth; }
            set { this._auth = value; }
        }

        /// <summary>
        /// 端点设备信息
        /// </summary>
        public Device device
        {
            get { return this._device; }
            set { this._device = value; }
        }

        /// <summary>
        /// 端点设备被设置的语言
        /// </summary>
        public string locale
        {
            get { return this._locale; }
            set { this._locale = value; }
        }

        /// <summary>
        /// 端点设备漫游时所在的国家、地区代码
        /// </summary>
        public string roamingCountryCode
        {
            get { return this._roamingCountryCode; }
            set { this._roamingCountryCode = value; }
        }
    }

    /// <summary>
    /// 端点设备用于请求的智能家居技能的应用ID
    /// </summary>
    public class Auth
    {
        private Application _application;

        /// <summary>
        /// application
        /// </summary>
        public Application application
        {
            get { return this._application; }
            set { this._application = value; }
        }
    }

    public class Application
    {
        /// <summary>
        /// The 256-character limit in the property comment is documentation only; the setter
        /// accepts any length, and null as well.
        /// </summary>
        private string _appId;

        /// <summary>
        /// 厂家在开发平台创建的应用ID，长度不能超过256个字符
        /// </summary>
        public string appId
        {
            get { return this._appId; }
            set { this._appId = value; }
        }

    }

    public class Device
    {
        private string _deviceId;
        private string _oaid;
        /// <summary>
        /// All three device fields are plain strings; timezone is not parsed into a TimeZoneInfo,
        /// so whatever format the sender uses is kept as is.
        /// </summary>
        private string _timezone;

        /// <summary>
        /// 端点设备的唯一标识符
        /// </summary>
        public string deviceId
        {
            get { return this._deviceId; }
            set { this._deviceId = value; }
        }

        /// <summary>
        /// 厂家的OAID
        /// </summary>
        public string oaid
        {
            get { return this._oaid; }
            set { this._oaid = value; }
        }

        /// <summary>
        /// 端点设备当前的时区
        /// </summary>
        public string timezone
        {
            get { return this._timezone; }
            set { this._timezone = value; }
        }
    }

    public class Header
    {
        /// <summary>
        /// Request type is open text with no enum, so a misspelt type is stored without complaint.
        /// </summary>
        private string _type;
        /// <summary>
        /// Kept as a string and not converted to DateTime, so any ordering or time arithmetic needs
        /// the caller to parse it first.
        /// </summary>
        private string _timestamp;

        /// <summary>
        /// 请求类型
        /// </summary>
        public string type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        /// <summary>
        /// 请求到达智能家居技能时的时间戳
        /// </summary>
        public string timestamp
        {
            get { return this._timestamp; }
            set { this._timestamp = value; }
        }
    }

    /// <summary>
    /// 发起智能家居技能的请求
    /// </summary>
    public class Inquire
    {
        /// <summary>
        /// Request ID is opaque text; nothing here checks its uniqueness or format.
        /// </summary>
        private string _inquireId;
        private Intent _intent;
        private Utterance _utterance;

        /// <summary>
        /// 请求ID
        /// </summary>
        public string inquireId
        {
            get { return this._inquireId; }
            set { this._inquireId = value; }
        }

        /// <summary>
        /// Parsed meaning of the request, including its slots; may be null, since nothing here
        /// creates it.
        /// </summary>
        public Intent intent
        {
            get { return this._intent; }
            set { this._intent = value; }
        }

        /// <summary>
        /// Raw input text and its kind, kept next to the parsed intent rather than inside it.
        /// </summary>
        public Utterance utterance
        {
            get { return this._utterance; }
            set { this._utterance = value; }
        }
    }

    /// <summary>
    /// 指明是通过语音还是通过打字输入给技能
    /// </summary>
    public class Utterance
    {
        private string _original;
        /// <summary>
        /// Nothing checks the SPEECH/TEXT value, so a TEXT request is stored like any other.
        /// </summary>
        private string _type;

        /// <summary>
        /// 原始请求内容
        /// </summary>
        public string original
        {
            get { return this._original; }
            set { this._original = value; }
        }

        /// <summary>
        /// 请求类型， SPEECH或TEXT，TEXT暂不支持
        /// </summary>
        public string type
        {
            get { return this._type; }
            set { this._type = value; }
        }
    }

    /// <summary>
    /// 意图
    /// </summary>
    public class Intent
    {
        /// <summary>
        /// Category, name and original name are three separate strings, and no link between them is
        /// enforced.
        /// </summary>
        private string _intentCategoryId;
        private string _name;
        private string _originalIntentName;
        /// <summary>
        /// A bool, so if it is never set it reads false rather than null.
        /// </summary>
        private bool _passNewIntent;
        private Slots _slots;

        /// <summary>
        /// 意图类别
        /// </summary>
        public string intentCategoryId
        {
            get { return this._intentCategoryId; }
            set { this._intentCategoryId = value; }
        }

        /// <summary>
        /// 指令名
        /// </summary>
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 原始意图名
        /// </summary>
        public string originalIntentName
        {
            get { return this._originalIntentName; }
            set { this._originalIntentName = value; }
        }

        public bool passNewIntent
        {
            get { return this._passNewIntent; }
            set { this._passNewIntent = value; }
        }

        /// <summary>
        /// 插槽信息
        /// </summary>
        public Slots slots
        {
            get { return this._slots; }
            set { this._slots = value; }
        }
    }

    /// <summary>
    /// 插槽
    /// </summary>
    public class Slots
    {
        /// <summary>
        /// Eight slot fields, one per kind. Each is independent and stays null unless set, so a
        /// handler must test every slot it reads.
        /// </summary>
        private SmarthomeDevicetype _smarthomeDevicetype;
        private SmarthomeDevicename _smarthomeDevicename;
        private SmarthomeRulename _smarthomeRulename;
        private SmarthomeRoom _smarthomeRoom;
        private SmarthomeAlldevice _smarthomeAlldevice;
        private SmarthomeCharactervalue _smarthomeCharactervalue;
        private SmarthomeTarget _smarthomeTarget;
        private SmarthomeAction _smarthomeAction;
        public SmarthomeDevicetype smarthomeDevicetype
        {
            get { return this._smarthomeDevicetype; }
            set { this._smarthomeDevicetype = value; }
        }

        public SmarthomeDevicename smarthomeDevicename
        {
            get { return this._smarthomeDevicename; }
            set { this._smarthomeDevicename = value; }
        }

        public SmarthomeRulename smarthomeRulename
        {
            get { return this._smarthomeRulename; }
            set { this._smarthomeRulename = value; }
        }

        public SmarthomeRoom smarthomeRoom
        {
            get { return this._smarthomeRoom; }
            set { this._smarthomeRoom = value; }
        }

        public SmarthomeAlldevice smarthomeAlldevice
        {
            get { return this._smarthomeAlldevice; }
            set { this._smarthomeAlldevice = value; }
        }

        public SmarthomeCharactervalue smarthomeCharactervalue
        {
            get { return this._smarthomeCharactervalue; }
            set { this._smarthomeCharactervalue = value; }
        }

        public SmarthomeTarget smarthomeTarget
        {
            get { return this._smarthomeTarget; }
            set { this._smarthomeTarget = value; }
        }

        public SmarthomeAction smarthomeAction
        {
            get { return this._smarthomeAction; }
            set { this._smarthomeAction = value; }
        }
    }

    /// <summary>
    /// The slot kinds are distinct classes with identical members (name, slotType, values) and no
    /// shared base or interface, so code written for one cannot take another without copying.
    /// </summary>
    public class SmarthomeDevicetype
    {
        private string _name;
        private string _slotType;
        /// <summary>
        /// A list, so one slot can carry several values; it may be null or empty, and reading
        /// values[0] needs a count check first.
        /// </summary>
        private List<ValuesItem> _values;

        /// <summary>
        /// 插槽名
        /// </summary>
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 插槽类型
        /// </summary>
        public string slotType
        {
            get { return this._slotType; }
            set { this._slotType = value; }
        }

        /// <summary>
        /// 值
        /// </summary>
        public List<ValuesItem> values
        {
            get { return this._values; }
            set { this._values = value; }
        }
    }

    /// <summary>
    /// Holds only the real value; every slot class uses this same item type in its values list.
    /// </summary>
    public class ValuesItem
    {
        private string _real;

        /// <summary>
        /// 插槽的真实值
        /// </summary>
        public string real
        {
            get { return this._real; }
            set { this._real = value; }
        }
    }

    /// <summary>
    /// Same three members as SmarthomeDevicetype; only the type differs, which is how Slots tells
    /// the slot kinds apart.
    /// </summary>
    public class SmarthomeDevicename
    {
        private string _name;
        private string _slotType;
        private List<ValuesItem> _values;

        /// <summary>
        /// 插槽名
        /// </summary>
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 插槽类型
        /// </summary>
        public string slotType
        {
            get { return this._slotType; }
            set { this._slotType = value; }
        }

        /// <summary>
        /// 值
        /// </summary>
        public List<ValuesItem> values
        {
            get { return this._values; }
            set { this._values = value; }
        }
    }

    /// <summary>
    /// Identical layout again; name and slotType are strings, and no check ties the slot type to
    /// this class.
    /// </summary>
    public class SmarthomeRulename
    {
        private string _name;
        private string _slotType;
        private List<ValuesItem> _values;

        /// <summary>
        /// 插槽名
        /// </summary>
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 插槽类型
        /// </summary>
        public string slotType
        {
            get { return this._slotType; }
            set { this._slotType = value; }
        }

        /// <summary>
        /// 值
        /// </summary>
        public List<ValuesItem> values
        {
            get { return this._values; }
            set { this._values = value; }
        }
    }

    /// <summary>
    /// Mirrors the other slot classes member for member, so a change to the slot shape must be
    /// repeated in each of them.
    /// </summary>
    public class SmarthomeRoom
    {
        private string _name;
        private string _slotType;
        private List<ValuesItem> _values;

        /// <summary>
        /// 插槽名
        /// </summary>
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 插槽类型
        /// </summary>
        public string slotType
        {
            get { return this._slotType; }
            set { this._slotType = value; }
        }

        /// <summary>
        /// 值
        /// </summary>
        public List<ValuesItem> values
        {
            get { return this._values; }
            set { this._values = value; }
        }
    }

    /// <summary>
    /// Same shape; like its siblings, its values list is null until something assigns it.
    /// </summary>
    public class SmarthomeAlldevice
    {
        private string _name;
        private string _slotType;
        private List<ValuesItem> _values;

        /// <summary>
        /// 插槽名
        /// </summary>
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 插槽类型
        /// </summary>
        public string slotType
        {
            get { return this._slotType; }
            set { this._slotType = value; }
        }

        /// <summary>
        /// 值
        /// </summary>
        public List<ValuesItem> values
        {
            get { return this._values; }
            set { this._values = value; }
        }
    }

    /// <summary>
    /// Identical slot layout; any text in real is kept unparsed, so even a numeric value here still
    /// arrives as a string.
    /// </summary>
    public class SmarthomeCharactervalue
    {
        private string _name;
        private string _slotType;
        private List<ValuesItem> _values;

        /// <summary>
        /// 插槽名
        /// </summary>
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 插槽类型
        /// </summary>
        public string slotType
        {
            get { return this._slotType; }
            set { this._slotType = value; }
        }

        /// <summary>
        /// 值
        /// </summary>
        public List<ValuesItem> values
        {
            get { return this._values; }
            set { this._values = value; }
        }
    }

    /// <summary>
    /// Same name, slotType and values members as the other slot kinds, with no behaviour added.
    /// </summary>
    public class SmarthomeTarget
    {
        private string _name;
        private string _slotType;
        private List<ValuesItem> _values;

        /// <summary>
        /// 插槽名
        /// </summary>
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 插槽类型
        /// </summary>
        public string slotType
        {
            get { return this._slotType; }
            set { this._slotType = value; }
        }

        /// <summary>
        /// 值
        /// </summary>
        public List<ValuesItem> values
        {
            get { return this._values; }
            set { this._values = value; }
        }
    }

    /// <summary>
    /// Last of the eight slot kinds referenced by Slots, again with the shared three-member shape.
    /// </summary>
    public class SmarthomeAction
    {
        private string _name;
        private string _slotType;
        private List<ValuesItem> _values;

        /// <summary>
        /// 插槽名
        /// </summary>
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 插槽类型
        /// </summary>
        public string slotType
        {
            get { return this._slotType; }
            set { this._slotType = value; }
        }

        /// <summary>
        /// values
        /// </summary>
        public List<ValuesItem> values
        {
            get { return this._values; }
            set { this._values = value; }
        }
    }

    /// <summary>
    /// 响应部分
    /// </summary>
    public class SmartHomeIntentRsp
    {
        /// <summary>
        /// Response version is free text with no default, so it stays null unless set.
        /// </summary>
        private string _version;
        /// <summary>
        /// May be null when unset; the end-session flag can be reached only through this object.
        /// </summary>
        private Reply _reply;
        /// <summary>
        /// Error code and message are strings held beside reply, and nothing ties them together, so
        /// one response can carry both a reply and an error.
        /// </summary>
        private string _errorCode;
        private string _errorMessage;

        /// <summary>
        /// 版本号
        /// </summary>
        public string version
        {
            get { return this._version; }
            set { this._version = value; }
        }

        /// <summary>
        /// 云收到技能响应后才会告诉端点设备是否要等待END_SESSION
        /// </summary>
        public Reply reply
        {
            get { return this._reply; }
            set { this._reply = value; }
        }

        /// <summary>
        /// 错误代码
        /// </summary>
        public string errorCode
        {
            get { return this._errorCode; }
            set { this._errorCode = value; }
        }

        /// <summary>
        /// 错误
        /// </summary>
        public string errorMessage
        {
            get { return this._errorMessage; }
            set { this._errorMessage = value; }
        }
    }

    /// <summary>
    /// 云收到技能响应后才会告诉端点设备是否要等待END_SESSION
    /// </summary>
    public class Reply
    {
        /// <summary>
        /// Defaults to false, so a reply created without setting it does not mark the session as
        /// ended.
        /// </summary>
        private bool _isEndSession;

        /// <summary>
        /// 是否结束会话
        /// </summary>
        public bool isEndSession
        {
            get { return this._isEndSession; }
            set { this._isEndSession = value; }
        }
    }
}
