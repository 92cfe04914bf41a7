/*
 * Pairs a raw byte payload with an endpoint kept as a string; because the struct holds only the
 * array reference, its copies share one buffer.
 */
namespace CommonEntity
{
    public struct GaiXie
    {

        private byte[] _data;

        public byte[] Data
        {
            get { return _data; }
            set { _data = value; }
        }

        private string _IPEndPoint;

        public string IPEndPoint
        {
            get { return _IPEndPoint; }
            set { _IPEndPoint = value; }
        }
    
        
    }
}
