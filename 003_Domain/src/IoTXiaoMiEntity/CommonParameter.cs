/*
 * Body carries a request id, an intent and a Data holding one uniqueKey; Header declares no
 * members.
 */
namespace Domain.IoTXiaoMiEntity
{
    #region 发现设备
    public class Header
    {
    }
    public class Body
    {
        public string requestId { get; set; }
        public string intent { get; set; }
        public Data data { get; set; }
    }
    public class Data
    {
        public string uniqueKey { get; set; }
    }



    #endregion
}
