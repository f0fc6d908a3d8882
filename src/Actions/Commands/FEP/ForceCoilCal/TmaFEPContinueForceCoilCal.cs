/*
 * Sends a payload-free command for continuing the force coil sub calibrations, tagged through the
 * base constructor with a numeric identifier, NotLoggedImmediateAction and its name. Copying and
 * cloning only add a type check on top of the base copy.
 */
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.ForceCoilCal
{
    /// <summary>
    /// Used to continue the force coil sub calibrations.
    /// </summary>
    public class TmaFEPContinueForceCoilCal : MercuryCommand
    {
        public TmaFEPContinueForceCoilCal()
            : base(100737026, InstrumentCommandType.NotLoggedImmediateAction, "TmaFEPContinueForceCoilCal")
        {
        }

        /// <summary>
        /// Implementation of ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "TmaFEPContinueForceCoilCal";
        }
		public override void CopyFrom(object o)
		{
			base.CopyFrom(o);
			CheckParameter.ForNull(o);
			// The as-cast yields null for any other command type. That result is checked before
			// the method returns.
			var cmd = o as TmaFEPContinueForceCoilCal;

			CheckParameter.ForAsFailure(cmd);

		}

		public override object Clone()
		{
			// Cloning goes through CopyFrom, so base-class state is carried over by base.CopyFrom
			// alone.
			var cmd = new TmaFEPContinueForceCoilCal();
			cmd.CopyFrom(this);
			return cmd;
		}
		
	}
}
