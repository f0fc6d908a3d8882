/*
 * Probe close states valued 0 to 7 by declaration order, SET_FORCE through FINALIZE, each with
 * Description text; the zero-search states take 3 to 5 and MEASURE is 6. Inserting a member
 * renumbers all later ones.
 */
using System.ComponentModel;
using CalroVex.MercuryDeviceSupport.Enums;

namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    public enum CloseProbeStateEnum
    {
        [Description("Set Force.")]
        PROBE_CLOSE_STATE_SET_FORCE,
        [Description("Settle Force")]
        PROBE_CLOSE_STATE_FORCE_SETTLE,
        [Description("Motor Down.")]
        PROBE_CLOSE_STATE_MOTOR_DOWN,
        [Description("Start Zero Search")]
        PROBE_CLOSE_STATE_START_ZERO_SEARCH,
        [Description("Find Zero Search")]
        PROBE_CLOSE_STATE_FIND_ZERO_SEARCH,
        [Description("Check Zero Search")]
        PROBE_CLOSE_STATE_CHECK_ZERO,
        [Description("Measure Initial Probe Length.")]
        PROBE_CLOSE_STATE_MEASURE,
        [Description("Finalize.")]
        PROBE_CLOSE_STATE_FINALIZE
    }
}
