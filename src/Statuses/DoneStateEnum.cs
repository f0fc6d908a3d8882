/*
 * Two-value outcome: Success is 0, Fail is 1, each with readable Description text.
 */
using System.ComponentModel;

namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    /// <summary>
    /// The done state
    /// </summary>
    public enum DoneStateEnum
    {
        [Description("Success.")]
        Success,
        [Description("Fail.")]
        Fail
    }
}
