/*
 * Reply to the start oscillatory calibration command with no payload beyond the base fields. It
 * reports the OscillatoryComplianceCorrection type, and copying or cloning adds only a source type
 * check to the base behaviour.
 */
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.OscillatoryComplianceCal
{
    // ReSharper disable once InconsistentNaming
    public class TMACmdStartOscillatoryCalResponse : MercuryResponse
    {
		/// <summary>
		/// The type is constant and does not depend on the stream.
		/// </summary>
		public CalibrationTypes CalibrationType => CalibrationTypes.OscillatoryComplianceCorrection;

		public TMACmdStartOscillatoryCalResponse()
		{

		}
        /// <summary>
        /// Read From Binary
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
		{
			// Only the base fields are read, so nothing past them is consumed.
			base.ReadFromBinary(reader, instrumentVersion);

			

        }

        /// <summary>
        /// Implementation of ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
		{
			return "TMACmdStartOscillatoryCalResponse ";
		}



		public override void CopyFrom(object o)
		{
			base.CopyFrom(o);
			// A null o and an o of another type both give a null p. That result is checked after
			// the null check on o.
			var p = o as TMACmdStartOscillatoryCalResponse;

			CheckParameter.ForNull(o);
			CheckParameter.ForAsFailure(p);

		}

		public override object Clone()
		{
			// The clone receives its state only through CopyFrom.
			var p = new TMACmdStartOscillatoryCalResponse();
			p.CopyFrom(this);
			return p;
		}
	}
}
