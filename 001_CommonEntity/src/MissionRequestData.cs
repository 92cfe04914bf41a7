/*
 * Bundles a KongTiaoTimer value from Domain with an integer delay; neither value is checked, and
 * DelayTimer's unit is not set here.
 */
using Domain;

namespace CommonEntity
{
    public class MissionRequestData
    {
        private KongTiaoTimer _KT;

        public KongTiaoTimer KT
        {
            get { return _KT; }
            set { _KT = value; }
        }

        private int _DelayTimer;

        public int DelayTimer
        {
            get { return _DelayTimer; }
            set { _DelayTimer = value; }
        }

    }
}
