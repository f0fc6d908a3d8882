/*
 * Idle is pinned to 0 and the rest count up: Init 1 through Done 7, then UserWait 8, Failed 9 and
 * UserStopped 10. Because UserWait, Failed and UserStopped come after Done, a range test such as
 * state >= kForceCalStateDone matches all four values, not only Done.
 */
using System.ComponentModel;

namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    /// <summary>
    /// The possable states of force
    /// </summary>
    public enum ForceStateEnum
    {
        [Description("Force-Calibration Idle State.")]
        kForceCalStateIdle = 0,
        [Description("Force-Calibration Wait Stable State.")]
        kForceCalStateInit,
        [Description("Force-Calibration Wait Zero Start State.")]
        kForceCalWaitZeroStart,
        [Description("Force-Calibration Zero Probe State.")]
        kForceCalZeroProbe,
        [Description("Force-Calibration Start State.")]
        kForceCalStateStart,
        [Description("Force-Calibration Raise State.")]
        kForceCalStateRaise,
        [Description("Force-Calibration Average State.")]
        kForceCalStateAverage,
        [Description("Force-Calibration Done State.")]
        kForceCalStateDone,
        [Description("Force-Calibration Waiting for user to add or remove a 50g Weight.")]
        kForceCalStateUserWait,
        [Description("Force-Calibration Failed State.")]
        kForceCalStateFailed,
        [Description("Force-Calibration User Stopped Calibration.")]
        kForceCalStateUserStopped,
    }
}
