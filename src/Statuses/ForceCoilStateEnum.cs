/*
 * Force-coil calibration states valued 0 to 19 by declaration order, each with Description text.
 * Complete (16) and Error (17) are not the last members: the two weight-limit adjustment states
 * follow as 18 and 19. Code must therefore not treat Error as the highest value or reject values
 * above it.
 */
using System.ComponentModel;

namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    public enum ForceCoilStateEnum
    {
        [Description("Force Coil Idle State.")]
        kForceCoilCalStateIdle,
        [Description("Force Coil Start State.")]
        kForceCoilCalStateStart,
        [Description("Force Coil Setup State.")]
        kForceCoilCalStateSetup,
        [Description("Force Coil Zero Wait Start State.")]
        kForceCoilCalStateZeroWaitStart,
        [Description("Force Coil Zero Wait State.")]
        kForceCoilCalStateZeroWait,
        [Description("Force Coil Up State.")]
        kForceCoilCalStateUp,
        [Description("Force Coil Down State.")]
        kForceCoilCalStateDown,
        [Description("Force Coil Evaluate State.")]
        kForceCoilCalStateEvaluate,
        [Description("Force Coil User Wait State.")]
        kForceCoilCalStateUserWait,
        [Description("Force Coil Down Time State.")]
        kForceCoilCalStateDownTime,
        [Description("Force Coil Up Time State.")]
        kForceCoilCalStateUpTime,
        [Description("Force Coil Down Two Time State.")]
        kForceCoilCalStateDown2Time,
        /// <summary>
        /// WaitUser50g is 12; the following 50g states Start50g, 50gUp and 50gDown take 13 to 15.
        /// </summary>
        [Description("Force Coil Wait User 50g State.")]
        kForceCoilCalStateWaitUser50g,
        [Description("Force Coil Start 50g State.")]
        kForceCoilCalStateStart50g,
        [Description("Force Coil 50g Up State.")]
        kForceCoilCalState50gUp,
        [Description("Force Coil 50g Down State.")]
        kForceCoilCalState50gDown,
        [Description("Force Coil Complete State.")]
        kForceCoilCalStateComplete,
        [Description("Force Coil Error State.")]
        kForceCoilCalStateError,
        /// <summary>
        /// Placed after Error, these take 18 and 19; adding new members at the end keeps every
        /// earlier value unchanged.
        /// </summary>
        [Description("Force Coil Adjust Weight Upper Limit State.")]
        kForceCoilCalAdjustWeightUpperLimit,
        [Description("Force Coil Adjust Weight Lower Limit State.")]
        kForceCoilCalAdjustWeightLowerLimit
    }
}
