/*
 * Sends an oscillatory compliance calibration to the instrument: a GUID, the applied time and
 * three coefficients, written after the base fields in the same order the get response reads them.
 * Values arrive either from a TMACmdGetOscillatoryCalResponse, passed to the constructor or to
 * InitWithCalibration, or through the property setters. WriteToBinary sends them exactly as
 * stored. ReadFromBinary mirrors it field for field, so a stream written by one instance reads
 * back into the same five values.
 */
using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.OscillatoryComplianceCal
{
    // ReSharper disable once InconsistentNaming
    public class TMACmdSetOscillatoryCal : MercuryCommand, IMercuryCalibrationCommand, ISupportTimeApplied
    {
        //  ISupportTimeApplied members...
        public Guid GUID { get; set; }
        public DateTime TimeApplied { get; set; }

        public double CalCoeff1 { get; set; }
        public double CalCoeff2 { get; set; }
        public double CalCoeff3 { get; set; }

		public void InitWithCalibration(IMercuryCalibration response)
        {
            // The is test is also false for null, so calling this directly with null throws
            // ArgumentException. The constructor reaches it only with a non-null argument.
            if (!(response is TMACmdGetOscillatoryCalResponse))
            {
                throw new ArgumentException("WRONG CALIBRATION PASSED TO TMACmdSetOscillatoryCal!");
            }
            var cal = response as TMACmdGetOscillatoryCalResponse;

			// All five values are copied, so a calibration read from the instrument can be sent
			// back unchanged.
			GUID = cal.GUID;
			TimeApplied = cal.TimeApplied;
			CalCoeff1 = cal.CalCoeff1;
			CalCoeff2 = cal.CalCoeff2;
			CalCoeff3 = cal.CalCoeff3;

		}
        //Default Constructor

        public TMACmdSetOscillatoryCal(IMercuryCalibration response = null)
			: base(100737067, InstrumentCommandType.NotLoggedImmediateAction, "TMACmdSetOscillatoryCal")
		{
			// Without an argument, every property keeps its type default until the caller sets it.
			if (response != null)
			{
				InitWithCalibration(response);
			}
		}

        /// <summary>
        /// Read From Binary
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
		{
            base.ReadFromBinary(reader, instrumentVersion);
			// Fields are read in the order WriteToBinary writes them. The three coefficients are
			// all 8-byte doubles, so swapping any two would still parse but would assign the wrong
			// values.
			GUID = new Guid(reader.ReadBytes(16));
			TimeApplied = DateTime.FromBinary(reader.ReadInt64());
			CalCoeff1 = reader.ReadDouble();
			CalCoeff2 = reader.ReadDouble();
			CalCoeff3 = reader.ReadDouble();
        }
        /// <summary>
        /// Write To Binary
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
		{
			base.WriteToBinary(writer, instrumentVersion);
			// Layout after the base fields: 16-byte GUID, 8-byte time, three 8-byte doubles, 40 bytes in all.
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
            return "TMACmdSetOscillatoryCal";
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o);
            var cmd = o as TMACmdSetOscillatoryCal;

            CheckParameter.ForAsFailure(cmd);
            GUID = cmd.GUID;
            TimeApplied = cmd.TimeApplied;
            CalCoeff1 = cmd.CalCoeff1;
            CalCoeff2 = cmd.CalCoeff2;
            CalCoeff3 = cmd.CalCoeff3;
        }

        public override object Clone()
        {
            // The parameterless constructor skips InitWithCalibration, and CopyFrom then
            // overwrites every field.
            var cmd = new TMACmdSetOscillatoryCal();
            cmd.CopyFrom(this);
            return cmd;
        }
    }
}
