/*
 * Three probe-opening states valued 0 to 2 in declaration order, START, OPEN_WAIT and HYSTERESIS,
 * each with Description text.
 */
using System.ComponentModel;
using CalroVex.MercuryDeviceSupport.Enums;

namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    public enum OpenProbeStateEnum
    {
        [Description("Opening Probe.")]
        PROBE_OPEN_STATE_START,
        [Description("Opening Wait.")]
        PROBE_OPEN_STATE_OPEN_WAIT,
        [Description("Hystersis.")]
        PROBE_OPEN_STATE_HYSTERESIS
    }
}
