/*
 * Reply to the start phase calibration command with no payload beyond the base fields. It reports
 * the PhaseCorrection type, and copying or cloning adds only a source type check to the base
 * behaviour.
 */
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.PhaseCal
{
    // ReSharper disable once InconsistentNaming
    public class TMACmdStartPhaseCalResponse : MercuryResponse
    {
		/// <summary>
		/// The type is fixed and independent of anything read from the stream.
		/// </summary>
		public CalibrationTypes CalibrationType => CalibrationTypes.PhaseCorrection;

		public TMACmdStartPhaseCalResponse()
		{

		}
        /// <summary>
        /// Read From Binary
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
		{
			// Only the base fields are consumed.
			base.ReadFromBinary(reader, instrumentVersion);

			
		}

        /// <summary>
        /// Implementation of ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
		{
			return "TMACmdStartPhaseCalResponse ";
		}



		public override void CopyFrom(object o)
		{
			base.CopyFrom(o);
			// p is null both for a null o and for another response type. The checks below then run
			// on these cases.
			var p = o as TMACmdStartPhaseCalResponse;

			CheckParameter.ForNull(o);
			CheckParameter.ForAsFailure(p);

		}

		public override object Clone()
		{
			// The new instance gets its state only through CopyFrom.
			var p = new TMACmdStartPhaseCalResponse();
			p.CopyFrom(this);
			return p;
		}
	}
}
