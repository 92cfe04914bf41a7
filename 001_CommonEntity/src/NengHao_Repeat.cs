/*
 * Holds one set of readings for a device address as five doubles, the last being a running total.
 * Each starts at 0, and no property checks its range.
 */
namespace CommonEntity
{
    public class NengHao_Repeat
    {
        private string _address;

        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
        private double _dianya;

        public double dianya
        {
            get { return _dianya; }
            set { _dianya = value; }
        }
        private double _dianliu;

        public double dianliu
        {
            get { return _dianliu; }
            set { _dianliu = value; }
        }
        private double _gonglv;

        public double gonglv
        {
            get { return _gonglv; }
            set { _gonglv = value; }
        }
        private double _nenghao;

        public double nenghao
        {
            get { return _nenghao; }
            set { _nenghao = value; }
        }
        /// <summary>
        /// Because this is a running total from a fixed start, two readings of the same address can
        /// be subtracted to get the usage between them; for example, 120.5 and then 123.0 gives
        /// 2.5.
        /// </summary>
        private double _zongnenghao;
        /// <summary>
        /// 从1970年到现在的总能耗 KW/H
        /// </summary>
        public double zongnenghao
        {
            get { return _zongnenghao; }
            set { _zongnenghao = value; }
        }
    }
}
