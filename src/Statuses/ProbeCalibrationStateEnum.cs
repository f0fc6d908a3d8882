/*
 * Probe calibration states valued 0 to 14 by declaration order, each with Description text: motor
 * steps 1 to 3, move steps 4 to 8 with WRITE_TO_FLASH at 6 between the MOVE1 and MOVE3 pairs, then
 * the force steps, COMPLETE 13 and STATE_ERROR 14.
 */
using System.ComponentModel;

namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    public enum ProbeCalibrationStateEnum
    {
        [Description("Probe Calibration Idle State.")]
        PROBE_CAL_STATE_IDLE, 
        [Description("Probe Calibration Init State.")]
        PROBE_CAL_MOTOR_INIT, 
        [Description("Probe Calibration Align State.")]
        PROBE_CAL_MOTOR_ALIGNED, 
        [Description("Probe Calibration Motor Settled State.")]
        PROBE_CAL_MOTOR_SETTLED, 
        [Description("Probe Calibration Move 1 State.")]
        PROBE_CAL_MOVE1, 
        [Description("Probe Calibration Move 1 Settled State.")]
        PROBE_CAL_MOVE1_SETTLED, 
        [Description("Probe Calibration Write to Flash State.")]
        PROBE_CAL_WRITE_TO_FLASH, 
        [Description("Probe Calibration Move 3 State.")]
        PROBE_CAL_MOVE3, 
        [Description("Probe Calibration Move 3 Settled State.")]
        PROBE_CAL_MOVE3_SETTLED, 
        /// <summary>
        /// Low and high force each start with an INIT state: INIT_LOW_FORCE 9 before LOW_FORCE 10,
        /// and INIT_HIGH_FORCE 11 before HIGH_FORCE 12.
        /// </summary>
        [Description("Probe Calibration Low Force Init State.")]
        PROBE_CAL_INIT_LOW_FORCE, 
        [Description("Probe Calibration Low Force State.")]
        PROBE_CAL_LOW_FORCE, 
        [Description("Probe Calibration High Force Init State.")]
        PROBE_CAL_INIT_HIGH_FORCE, 
        [Description("Probe Calibration High Force State.")]
        PROBE_CAL_HIGH_FORCE, 
        [Description("Probe Calibration Complete State.")]
        PROBE_CAL_COMPLETE, 
        [Description("Probe Calibration Error State.")]
        PROBE_CAL_STATE_ERROR
    }
}
