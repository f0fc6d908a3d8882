/*
 * Holds the oscillatory compliance calibration read from the instrument: a GUID, the time it was
 * applied and three coefficients. These are decoded after the base fields in the same fixed order
 * that WriteToBinary writes them. TMACmdSetOscillatoryCal and TMACmdStartOscillatoryCal accept an
 * instance in InitWithCalibration. The set command copies all five values, while the start command
 * takes only the GUID and time. The response always reports the OscillatoryComplianceCorrection
 * type and always reports itself valid.
 */
using System;
using System.IO;
using System.Text;
using CalroVex.InstrumentSupport;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.OscillatoryComplianceCal
{
    public class TMACmdGetOscillatoryCalResponse : MercuryResponse, IMercuryCalibration, ICloneable, IDeepCopyableFrom, ISupportTimeApplied
	{
		#region IMercuryCalibration Members


		public Guid GUID { get; set; }

		public DateTime TimeApplied { get; set; }
		public double CalCoeff1 { get; set; }
		public double CalCoeff2 { get; set; }
		public double CalCoeff3 { get; set; }


		public CalibrationTypes CalibrationType
		{
			get
			{
				return CalibrationTypes.OscillatoryComplianceCorrection;
			}
        }

        /// <summary>
        /// The coefficients and GUID are not inspected, so every instance is valid, even one that
        /// was never read from the instrument.
        /// </summary>
        public bool IsValid { get { return true; } }

		#endregion

		public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
		{
			base.ReadFromBinary(reader, instrumentVersion);
			// Layout after the base fields: 16-byte GUID, 8-byte time, three 8-byte doubles, 40 bytes in all.
			GUID = new Guid(reader.ReadBytes(16));
			// FromBinary reverses ToBinary, so the DateTimeKind stored by the writer returns along
			// with the ticks. A local time is restored in the reading machine's time zone.
			TimeApplied = DateTime.FromBinary(reader.ReadInt64());
			CalCoeff1 = reader.ReadDouble();
			CalCoeff2 = reader.ReadDouble();
			CalCoeff3 = reader.ReadDouble();
		}
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
			writer.Write(GUID.ToByteArray());
			writer.Write(TimeApplied.ToBinary());
			writer.Write(CalCoeff1);
			writer.Write(CalCoeff2);
			writer.Write(CalCoeff3);

		}
        /// <summary>
        /// Implementation of ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
			var p = new StringBuilder();
			// The "F" format gives the full date and long time in the current culture, so the text
			// varies by locale. AppendLine then ends the string with a newline.
			p.AppendFormat("Get Oscillatory Cal:  GUID : {0}, TimeApplied : {1}, CalCoeff1 : {2}, CalCoeff2 : {3}, CalCoeff3 : {4}",
				GUID, TimeApplied.ToString("F"), CalCoeff1, CalCoeff2, CalCoeff3);

			p.AppendLine();
			return p.ToString();
		}

		public override void CopyFrom(object o)
		{
			base.CopyFrom(o);
			CheckParameter.ForNull(o);
			var t = o as TMACmdGetOscillatoryCalResponse;

			CheckParameter.ForAsFailure(t);

			// Rebuilding the GUID from its byte array gives a value equal to the source's.
			GUID = new Guid(t.GUID.ToByteArray());
			TimeApplied = t.TimeApplied;
			CalCoeff1 = t.CalCoeff1;
			CalCoeff2 = t.CalCoeff2;
			CalCoeff3 = t.CalCoeff3;

		}
		public override object Clone()
		{
            // Clone starts from an empty instance, and CopyFrom then sets all five calibration
            // values.
            var metaData = new TMACmdGetOscillatoryCalResponse();
            metaData.CopyFrom(this);
            return metaData;


        }
    }
}
