/*
 * None is pinned to 0, so a zero value or default(ForceMessageIdEnum) means no message; Load50g
 * follows as 1 and Load100g as 2.
 */
using System.ComponentModel;
using CalroVex.MercuryDeviceSupport.Enums;

namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    /// <summary>
    /// Meesages for the force
    /// </summary>
    public enum ForceMessageIdEnum
    {
        [Description("Force-Calibration No User Message.")]
        kForceCalUserMsgNone=0,
        [Description("Force-Calibration Load 50g Message.")]
        kForceCalUserMsgLoad50g,
        [Description("Force-Calibration Load 100g Message.")]
        kForceCalUserMsgLoad100g,
    }
}
