/*
 * Carries two unchecked strings: a serial number and a left value.
 */
namespace Domain.ApiFaceEntity
{
    public class RpcData
    {
        public string serialNo { get; set; }
        public string left{ get; set; }
    }
}
