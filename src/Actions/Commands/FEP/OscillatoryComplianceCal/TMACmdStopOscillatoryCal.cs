/*
 * Sends a payload-free command that ends the oscillatory calibration, built with a fixed numeric
 * identifier and the NotLoggedImmediateAction type. Cloning checks the type before copying through
 * the inherited CopyFrom.
 */
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.OscillatoryComplianceCal
{
    public class TMACmdStopOscillatoryCal : MercuryCommand
    {
        public TMACmdStopOscillatoryCal() : base(100737066, InstrumentCommandType.NotLoggedImmediateAction, "TMACmdStopOscillatoryCal")
        {
        }

        /// <summary>
        /// Implementation of ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "TMACmdStopOscillatoryCal";
        }

		public override object Clone()
		{
			var cmd = new TMACmdStopOscillatoryCal();
			// The new instance is exactly this class, while this may be a derived type. The
			// comparison happens before any copy.
			CheckParameter.ForMismatchedType(cmd, this);
			cmd.CopyFrom(this);
			return cmd;
		}

	}
}
