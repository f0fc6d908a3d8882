/*
 * Defines the probe control states as integers counted up from the idle value, so each state's
 * number is its offset from idle.
 */
namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    public enum ProbeControlStateEnum
    {
        /// <summary>
        /// Assume we are just waiting on user requests
        /// </summary>
        PROBE_CONTROL_STATE_IDLE             = 0,

        /// <summary>
        /// Changing an offset changes the number that state stores, so down stays 1 and up stays 2
        /// only while these offsets hold.
        /// </summary>
        PROBE_CONTROL_STATE_PROBE_DOWN       = PROBE_CONTROL_STATE_IDLE + 1 ,
        PROBE_CONTROL_STATE_PROBE_UP         = PROBE_CONTROL_STATE_IDLE + 2 ,
        PROBE_CONTROL_STATE_MEASURE          = PROBE_CONTROL_STATE_IDLE + 3 ,
        PROBE_CONTROL_STATE_ZERO             = PROBE_CONTROL_STATE_IDLE + 4,
        PROBE_CONTROL_STATE_STOP             = PROBE_CONTROL_STATE_IDLE + 5,
        PROBE_CONTROL_STATE_PROBE_CAL        = PROBE_CONTROL_STATE_IDLE + 6,
        PROBE_CONTROL_STATE_OPEN             = PROBE_CONTROL_STATE_IDLE + 7,

        PROBE_CONTROL_STATE_PROBE_UP_LIMIT_SWITCH   = PROBE_CONTROL_STATE_IDLE + 8,
        PROBE_CONTROL_STATE_PROBE_DOWN_LIMIT_SWITCH = PROBE_CONTROL_STATE_IDLE + 9,      
        PROBE_CONTROL_STATE_USER_WAIT               = PROBE_CONTROL_STATE_IDLE + 10,      

        /// <summary>
        /// The max value, 11, is one past user wait at 10, so it equals the count of states from
        /// idle through user wait.
        /// </summary>
        PROBE_CONTROL_STATE_MAX              = PROBE_CONTROL_STATE_IDLE + 11 
    }
}
