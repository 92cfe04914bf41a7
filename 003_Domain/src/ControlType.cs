/*
 * Two control types, each with a Description attribute; Two is the zero default.
 */
using System.ComponentModel;

namespace Domain
{
    public enum ControlType
    {
        [Description("二管制")]
        Two = 0x00,
        [Description("四管制")]
        Four = 0x01,
    }

}
