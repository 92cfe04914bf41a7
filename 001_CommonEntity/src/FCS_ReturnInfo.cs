/*
 * Data shapes for JSON exchanged with a work-order service: a login reply whose FCS_ReturnData
 * carries tokens plus password and license flags, a job request listing location uuids and service
 * items with quantities, job and order-query replies, and FCS_OrderData for keeping a created
 * order locally. Reply classes pair a success value with data and an rmsg message of a code and a
 * parameter list. The lower-case, underscore property names stand as the payload field names, so
 * renaming one changes the key a name-based serializer maps.
 */
using System.Collections.Generic;

namespace CommonEntity
{
    public class FCS_ReturnInfo
    {
        public int success { get; set; }
        public FCS_ReturnData data { get; set; }
    }

    public class FCS_JobResponse
    {
        public int success { get; set; }
        /// <summary>
        /// Here data is only a flag, unlike the object-valued data of FCS_ReturnInfo and the list
        /// in FCS_Response.
        /// </summary>
        public bool data { get; set; }
        public List<FCSJobResponseData> rmsg { get; set; }
    }

    public class FCSJobResponseData
    {
        public string code { get; set; }
        public List<string> param { get; set; }
    }
    public class FCS_ReturnData
    {
        public bool is_authenticated { get; set; }
        public string access_token { get; set; }
        public string refresh_token { get; set; }
        public bool show_password_expire { get; set; }
        public string password_expired_date { get; set; }
        public bool password_expired { get; set; }
        public bool valid_license_access { get; set; }
        public bool require_reset { get; set; }
        public string property_config { get; set; }
        public string show_pp { get; set; }
        public int oauth_id { get; set; }
        public bool is_ip_valid { get; set; }
        public bool is_support_aliyun { get; set; }
    }

    public class FCS_JobRequest
    {
        public List<string> location_uuid { get; set; }
        public List<FCS_service_items> service_items { get; set; }
        public string remark { get; set; }
        public string assigned_to { get; set; }
        public int user_type { get; set; }
        public bool get_details { get; set; }
    }
    public class FCS_service_items
    {
        public string item_uuid { get; set; }
        public int quantity { get; set; }
    }

    /// <summary>
    /// 外部接口使用，创建工单，保存本地数据库，业务数据
    /// </summary>
    public struct FCS_OrderData
    {
        public string LocationUUID { get; set; }
        /// <summary>
        /// 房务中心的房间code
        /// </summary>
        public string ItemUUID { get; set; }

        public string PropertyID { get; set; }
        /// <summary>
        /// 请求类型
        /// </summary>
        public string ItemType { get; set; }
        /// <summary>
        /// 房务中心返回的工单UUid
        /// </summary>
        public string OrderUUID { get; set; }
        /// <summary>
        /// 房务中心返回的工单UUid
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 酒店Code
        /// </summary>
        public string HotelCode { get; set; }
        /// <summary>
        /// 房间号
        /// </summary>
        public string RoomNUMBER { get; set; }
        /// <summary>
        /// 触发终端Ip
        /// </summary>
        public string HostNUMBER { get; set; }
    }

    public class FCS_Response
    {
        public int success { get; set; }
        public List<FCS_R_DataItem> data { get; set; }
        public RMSG rmsg { get; set; }
    }
    public class FCS_R_DataItem
    {
        public string job_no { get; set; }
        public string job_status_colour { get; set; }
        public string job_uuid { get; set; }
    }

    public class RMSG
    {
        public string code { get; set; }
        public List<string> param { get; set; }
    }

    /// <summary>
    /// 查询酒店工作单状态
    /// </summary>
    public class QueryFCSOrder
    {
        public string filter { get; set; }
        public OrderQueryItem column_filter { get; set; }
    }
    public class OrderQueryItem
    {
        public string field { get; set; }
        public List<string> value { get; set; }
    }

    public class QueryOrderResponse
    {
        /// <summary>
        /// success is a string here but an int in the other reply classes.
        /// </summary>
        public string success { get; set; }
        /// <summary>
        /// Each returned job is a flat map from field name to string value rather than a typed
        /// item.
        /// </summary>
        public List<Dictionary<string, string>> data { get; set; }
        /// <summary>
        /// rmsg is an untyped array here, whereas FCS_Response reads it as a single RMSG object.
        /// </summary>
        public object[] rmsg { get; set; }
    }
}
