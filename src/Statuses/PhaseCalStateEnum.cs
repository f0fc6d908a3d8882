/*
 * DTMA phase calibration states valued 0 to 15 by declaration order, each with Description text.
 * The names fall into runs: Start 1, probe-cal waits 2 and 3, zero-probe steps 4 to 7,
 * lower-furnace steps 8 to 10, then StartDTMA 11, Measure 12, Store 13 and Complete 14.
 * default(PhaseCalStateEnum) is Idle.
 */
using System.ComponentModel;

namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    public enum PhaseCalStateEnum
    {
        [Description("DTMA phase calibration idle")]
        kDtmaPhaseCalStateIdle,
        [Description("DTMA phase calibration start")]
        kDtmaPhaseCalStateStart,
        [Description("DTMA phase calibration probe cal start wait")]
        kDtmaPhaseCalStateProbeCalStartWait,
        [Description("DTMA phase calibration probe cal end wait")]
        kDtmaPhaseCalStateProbeCalEndWait,
        [Description("DTMA phase calibration zero probe user wait")]
        kDtmaPhaseCalStateZeroProbeUserWait,
        [Description("DTMA phase calibration zero probe start wait")]
        kDtmaPhaseCalStateZeroProbeStart,
        [Description("DTMA phase calibration zero probe end wait")]
        kDtmaPhaseCalStateZeroProbeStartWait,
        [Description("DTMA phase calibration zero probe start wait")]
        kDtmaPhaseCalStateZeroProbeEndWait,
        [Description("DTMA phase calibration lower furnace user wait")]
        kDtmaPhaseCalStateLowerFurnaceUserWait,
        [Description("DTMA phase calibration lower furnace start")]
        kDtmaPhaseCalStateLowerFurnaceStart,
        [Description("DTMA phase calibration lower furnace end wait")]
        kDtmaPhaseCalStateLowerFurnaceEndWait,
        [Description("DTMA phase calibration start DTMA")]
        kDtmaPhaseCalStateStartDTMA,
        [Description("DTMA phase calibration measure")]
        kDtmaPhaseCalStateMeasure,
        [Description("DTMA phase calibration store")]
        kDtmaPhaseCalStateStore,
        [Description("DTMA phase calibration complete")]
        kDtmaPhaseCalStateComplete,
        /// <summary>
        /// Error is last at 15, so it is the highest value; a member added before it shifts Error
        /// and every value after the insertion point up by one.
        /// </summary>
        [Description("DTMA phase calibration error")]
        kDtmaPhaseCalStateError
    }
}
