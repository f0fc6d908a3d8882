namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    /// <summary>
    /// Values 0 to 5 are spelled out rather than chained, so each position keeps its number even if
    /// entries are reordered.
    /// </summary>
    public enum ProbePositionStateEnum
    {
        /// <summary>
        /// The probe is fully down.
        /// </summary>
        PROBE_POSITION_STATE_DOWN           = 0,

        /// <summary>
        /// The probe is up but backed off to allow free movements.
        /// </summary>
        PROBE_POSITION_STATE_UP             = 1,

        /// <summary>
        /// The probe is forced to remain up.
        /// </summary>
        PROBE_POSITION_STATE_FORCE_UP       = 2,

        /// <summary>
        /// The probe is forced to remain down.
        /// </summary>
        PROBE_POSITION_STATE_FORCE_DOWN     = 3,

        /// <summary>
        /// The probe is currently not up or down.
        /// </summary>
        PROBE_POSITION_STATE_MOVING         = 4,

        /// <summary>
        /// The probe position was aborted.
        /// </summary>
        PROBE_POSITION_STATE_ABORTED        = 5
    }
}
