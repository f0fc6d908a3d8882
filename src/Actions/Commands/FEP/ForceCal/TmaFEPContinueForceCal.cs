/*
 * Sends a payload-free command that the base class tags with a fixed numeric identifier, the
 * NotLoggedImmediateAction type and its name. It has no fields, so copying and cloning reduce to a
 * type check plus whatever the base copy does.
 */
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.ForceCal
{
    /// <summary>
    /// Used to continue the force sub calibrations.
    /// </summary>
    public class TmaFEPContinueForceCal : MercuryCommand
    {
        public TmaFEPContinueForceCal()
            : base(100737029, InstrumentCommandType.NotLoggedImmediateAction, "TmaFEPContinueForceCal")
        {
        }

        /// <summary>
        /// Implementation of ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "TmaFEPContinueForceCal";
        }

		public override void CopyFrom(object o)
		{
			base.CopyFrom(o);
			CheckParameter.ForNull(o);
			// When o is another type, as yields null, and that null is what
			// CheckParameter.ForAsFailure receives before anything else happens.
			var cmd = o as TmaFEPContinueForceCal;

			CheckParameter.ForAsFailure(cmd);

		}

		public override object Clone()
		{
			// Clone starts from the parameterless constructor and relies on CopyFrom to bring over
			// any base-class state.
			var cmd = new TmaFEPContinueForceCal();
			cmd.CopyFrom(this);
			return cmd;
		}

	}
}
