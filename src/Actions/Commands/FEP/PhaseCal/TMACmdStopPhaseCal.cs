/*
 * Sends a payload-free command that stops the phase calibration, built with a fixed numeric
 * identifier and the NotLoggedImmediateAction type. Cloning runs a type check before the inherited
 * copy.
 */
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.PhaseCal
{
    public class TMACmdStopPhaseCal : MercuryCommand
    {
        public TMACmdStopPhaseCal() : base(100737069, InstrumentCommandType.NotLoggedImmediateAction, "TMACmdStopPhaseCal")
        {
        }

        /// <summary>
        /// Implementation of ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "TMACmdStopPhaseCal";
        }

		public override object Clone()
		{
			var cmd = new TMACmdStopPhaseCal();
			// The new object is exactly this class, while this may be a derived type. Both are
			// compared before copying.
			CheckParameter.ForMismatchedType(cmd, this);
			cmd.CopyFrom(this);
			return cmd;
		}

	}
}
