/*
 * Furnace motion states valued 0 to 6 by declaration order, Idle through Error; Opening (2) and
 * Closing (4) sit beside Open (1) and Close (3).
 */
using System.ComponentModel;

namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    public enum FurnaceMotionStateEnum
    {
        [Description("Furnace is Idle.")]
        Idle,
        [Description("Furnace is Open.")]
        Open,
        [Description("Furnace is Opening.")]
        Opening,
        [Description("Furnace is Close.")]
        Close,
        [Description("Furnace is Closing.")]
        Closing,
        [Description("Furnace is Stopped.")]
        Stop,
        [Description("Furnace is Error.")]
        Error
    }
}
