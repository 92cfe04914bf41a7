using Domain;
using System.Collections.Generic;

namespace Domain.IoTFerErEntity
{
    /// <summary>
    /// 小二智能控制
    /// </summary>
    public class ApplicationInfo
    {
        /// <summary>
        /// These snake_case names are the JSON keys. Default serializers match properties by name,
        /// so renaming a property drops that field.
        /// </summary>
        public string application_id { get; set; }

        public string application_name { get; set; }

        public string application_version { get; set; }
      
    }
    /// <summary>
    /// 参数集合Param
    /// </summary>
    public class Attributes
    {
        /// <summary>
        /// Session and User share this type, so adding a field here changes both. It is unrelated
        /// to the Attributes nested in ControlResponse.
        /// </summary>
        public string focus { get; set; }
        
        public string bizname { get; set; }

        public string type { get; set; }
    }
    public class Session
    {
        /// <summary>
        /// When the key is absent, this deserializes to false.
        /// </summary>
        public bool is_new { get; set; }

        public string session_id { get; set; }

        public Attributes attributes { get; set; }
    }

    public class User
    {
        public string user_id { get; set; }

        public Attributes attributes { get; set; }
    }


    /// <summary>
    /// Every slot is a string. Any slot missing from the request stays null, so check each slot
    /// before use.
    /// </summary>
    public class Slots
    {
        public string focus { get; set; }

        public string bizname { get; set; }

        public string operation_type { get; set; }

        public string room { get; set; }

        public string category { get; set; }
    }

    //NLP利用关键词识别技术将语音识别结果进行解析，输出语音识别候选经过解析后的结果，在此返回给SDK。该字段为数组类型，数组中的对象为标准格式的json数据，
    //如若在后续其他扩展需求中用到其他参数，只需在extend中加入对应的字段名和字段值即可，下面是语音识别结果经过NLP解析后的extend字段值：
    // 用于标识CUI号，当文本含CUI号时SDK会获取CUI号并进行NLP能力调用，遇到输入文本解析失败时，需在此参数中返回空值，SDK会根据此参数进行解析及下发出错播报通知等信息。
    public class Extend
    {
        /// <summary>
        /// The uppercase name is the field name itself. An empty value here marks input that could
        /// not be parsed.
        /// </summary>
        public string NO_REC { get; set; }
    }

    //表示用户请求（AI客户端请求），当开发者通过curl调试HTTP服务后，调试接口返回结果为Response的内容。
    public class Request
    {
        /// <summary>
        /// 运算版本号，方便后续扩展使用，当前为v1.0。
        /// </summary>
        public string versionid { get; set; }
        /// <summary>
        /// 状态码 当status不为0时，response为空。
        ///      0：成功;
        ///      非0：NLP响应正常，但无合理的响应文本。SDK在此时CUI会话结束，不会与开发者后台发起交互;
        ///      其他返回值：SDK执行CUI会话结束，并上报错误。
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// 交互序号：从1开始
        /// </summary>
        public string sequence { get; set; }
        /// <summary>
        ///  服务端产生响应时间，unix时间戳（精确到ms毫秒）。
        /// </summary>
        public long timestamp { get; set; }
        /// <summary>
        /// 应用信息
        /// </summary>
        public ApplicationInfo application_info { get; set; }
        /// <summary>
        /// 设备信息
        /// </summary>
        public Session session { get; set; }
        /// <summary>
        /// 用户详细信息
        /// </summary>
        public User user { get; set; }
        /// <summary>
        /// NLP识别文本
        /// </summary>
        public string input_text { get; set; }
        /// <summary>
        /// 交互指令模板的槽位集合
        /// </summary>
        public Slots slots { get; set; }

        /// <summary>
        ///   交互结束原因
        ///      COMPLETED：该会话正常完成，不需要客户拉起麦克风
        ///      SCORE_NOT_ENOUGH：该次交互分数不够，没能正常完成
        ///      NOT_CONFIDENCE：NLP识别回答不出该问题，超出该应用处理能力
        ///      INTERRUPTED：被其他应用打断
        ///      TIMEOUT：用户无操作超时
        /// </summary>
        public string ended_reason { get; set; }
        /// <summary>
        /// 下发的通知消息类型
        /// </summary>
        public string notice_type { get; set; }

        /// <summary>
        /// NLP能力扩展字段
        /// </summary>
        public Extend extend { get; set; }

    }

//下面是Rsponse内部实体


    /// <summary>
         /// 数据项详情
         /// </summary>
    public class DirectiveItems
    {
        /// <summary>
        /// 数据项内容类型
        ///纯文本：TTS，播报消息文本；SSML，SSML文本；
        ///拼接：
        ///URL，网页链接；
        ///TEXT，在线播报；
        ///本地语音包：
        ///TTS_MODULE，本地播报文本；
        ///TTS_CONNECT，用于连接文本和URL，代替符号"+"；
        ///NLU，格式为ID、DOMAIN、INTENT、RESOURCE，总数不超过4个；
        ///...类型的扩展值将在应用开发中进一步完善
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// 数据项内容
        /// </summary>
        public string content { get; set; }
    }
  
    /// <summary>
    /// 数据项
    /// </summary>
    public class Directive
    {
         /// <summary>
         /// 数据项详情
         /// </summary>
        public List<DirectiveItems> directive_items { get; set; }
    }
    /// <summary>
    /// This type is sent as Response.push_to_app. Its fields are plain strings, and type and url
    /// are not checked.
    /// </summary>
    public class Card
    {
        
        public string title { get; set; }

        public string type { get; set; }

        public string text { get; set; }

        public string url { get; set; }

    }
    public class RichContent
    {
        public string type { get; set; }

        public string content { get; set; }
    }
    //End
    /// <summary>
    /// Response为应用开发者调试接口的返回结果
    /// </summary>
    public class Response
    {
         /// <summary>
         /// 运算版本号，方便后续扩展使用，当前为v1.0
         /// </summary>
        public string versionid { get; set; }
        /// <summary>
        /// 交互是否结束	
        ///     FALSE：交互未结束，SDK需要拉起麦克风获取用户语音输入
        ///     TRUE：交互已结束，SDK端会话结束
        /// </summary>
        public bool is_end { get; set; }
        /// <summary>
        /// 交互序号：从1开始
        /// </summary>
        public string sequence { get; set; }
        /// <summary>
        /// 服务端产生响应时间，unix时间戳（精确到ms毫秒）
        /// </summary>
        public long timestamp { get; set; }
        /// <summary>
        /// 请求用户提供反馈信息，仅当is_end = false时有效，为选填字段，非必要时可空。注：此字段是选填项。
        ///      NEED_USER_REPLY：需要用户回话交互
        ///      NEED_CONFIRMATION：需要用户确认交互
        ///      NEVER_SHOW：不需要用户介入
        /// </summary>
        public string need_slot { get; set; }
        /// <summary>
        /// 下发的数据项，SDK根据数据项生成缓冲队列进行播报，仅当is_end = false或不需要用户回话交互NEVER_SHOW时有效
        /// </summary>
        public Directive directive { get; set; }
        /// <summary>
        /// 下发的推送通知
        /// </summary>
        public Card push_to_app { get; set; }
        /// <summary>
        /// 重复的数据项
        /// </summary>
        public Directive repeat_directive { get; set; }
        //扩展字段
        public Extend extend { get; set; }
    }
}
