/*
 * Describes one detail row of a template: the owning Model, a status name, an on/off byte, a
 * ModelType and optional speed, summer and winter temperatures, a timer, and flags for timing and
 * power control. Each property only stores what it is given, and none checks the others.
 */
namespace Domain
{
    public class ModelDetail
    {
        /// <summary>
        /// ID
        /// </summary>
        private int id;

        public virtual int ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 模板
        /// </summary>
        private Model model;

        /// <summary>
        /// This back-reference is not kept in step with Model.Details, so setting one does not
        /// change the other.
        /// </summary>
        public virtual Model Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// 详细模板名称
        /// </summary>
        private string modelStatus;

        public virtual string ModelStatus
        {
            get { return modelStatus; }
            set { modelStatus = value; }
        }

        /// <summary>
        /// 开关
        /// </summary>
        private byte onOff;

        /// <summary>
        /// OnOff is a byte, so it accepts any value from 0 to 255, and nothing here limits it to
        /// two states.
        /// </summary>
        public virtual byte OnOff
        {
            get { return onOff; }
            set { onOff = value; }
        }

        /// <summary>
        /// 模式
        /// </summary>
        private ModelType modelType;

        public virtual ModelType ModelType
        {
            get { return modelType; }
            set { modelType = value; }
        }

        /// <summary>
        /// 风速：0自动 1低 2中 3高
        /// </summary>
        private SpeedType? spped;

        /// <summary>
        /// A null Speed is a state of its own, distinct from the value 0.
        /// </summary>
        public virtual SpeedType? Speed
        {
            get { return spped; }
            set { spped = value; }
        }

        /// <summary>
        /// 夏季初始温度
        /// </summary>
        private int? summerTemp;

        public virtual int? SummerTemp
        {
            get { return summerTemp; }
            set { summerTemp = value; }
        }

        /// <summary>
        /// 冬季初始温度
        /// </summary>
        private int? winterTemp;

        public virtual int? WinterTemp
        {
            get { return winterTemp; }
            set { winterTemp = value; }
        }

        /// <summary>
        /// 是否允许定时开关
        /// </summary>
        private bool timingControl;

        public virtual bool TimingControl
        {
            get { return timingControl; }
            set { timingControl = value; }
        }

        /// <summary>
        /// 定时开关时间
        /// </summary>
        private int? timer;

        /// <summary>
        /// Timer is stored whether or not TimingControl is true, and the two are not checked
        /// against each other; null is allowed.
        /// </summary>
        public virtual int? Timer
        {
            get { return timer; }
            set { timer = value; }
        }

        /// <summary>
        /// 是否允许断电控制
        /// </summary>
        private bool allowElectric;

        public virtual bool AllowElectric
        {
            get { return allowElectric; }
            set { allowElectric = value; }
        }
    }
}
