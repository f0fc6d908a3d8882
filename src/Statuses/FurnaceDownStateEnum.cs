/*
 * Two furnace position values: NotDown is 0, Down is 1.
 */
using System.ComponentModel;

namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    public enum FurnaceDownStateEnum
    {
        [Description("Not Down")]
        NotDown,
        [Description("Down")]
        Down,
    }
}
