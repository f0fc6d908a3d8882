/*
 * Starts an oscillatory compliance calibration, using the same GUID, time and three-coefficient
 * layout as the set command. The constructor takes the GUID and time from a
 * TMACmdGetOscillatoryCalResponse or generates a new GUID. WriteToBinary then replaces both values
 * with a fresh GUID and the current time before writing them, so the values actually sent, and
 * those left on the object afterwards, come from the moment of writing. ReadFromBinary reads the
 * same layout without that replacement.
 */
using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.OscillatoryComplianceCal
{
    // ReSharper disable once InconsistentNaming
    public class TMACmdStartOscillatoryCal : MercuryCommand, IMercuryCalibrationCommand, ISupportTimeApplied
    {
        //  ISupportTimeApplied members...
        public Guid GUID { get; set; }
        public DateTime TimeApplied { get; set; }
		public double CalCoeff1 { get; set; }
		public double CalCoeff2 { get; set; }
		public double CalCoeff3 { get; set; }

		public void InitWithCalibration(IMercuryCalibration response)
        {
            if (!(response is TMACmdGetOscillatoryCalResponse))
            {
                // Null fails the is test too, so calling this directly with null throws
                // ArgumentException.
                throw new ArgumentException("WRONG CALIBRATION PASSED TO TMACmdStartOscillatoryCal!");
            }
            // Only the GUID and applied time are taken. The three coefficients keep their current
            // values, which are zero in a new instance.
            GUID = response.GUID;
            TimeApplied = response.TimeApplied;

		}

        //Default Constructor

        public TMACmdStartOscillatoryCal(IMercuryCalibration response = null) : base(100737065, InstrumentCommandType.NotLoggedImmediateAction, "TMACmdStartOscillatoryCal")
        {
			if (response != null)
            {
                InitWithCalibration(response);
            }
            else
            {
                // This GUID exists only until WriteToBinary assigns another one.
                GUID = Guid.NewGuid();
            }

        }

        /// <summary>
        /// Read From Binary
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // The read order matches the write order: a 16-byte GUID, an 8-byte time, then three
            // doubles.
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
			// After the base fields, a new GUID and DateTime.Now are stored in the properties and
			// then written. Each call therefore changes this object. For example, writing the same
			// command twice sends two different GUIDs, and neither is the one given to the
			// constructor.
			base.WriteToBinary(writer, instrumentVersion);
            //16 bytes
            GUID = Guid.NewGuid();
            writer.Write(GUID.ToByteArray());
			//8 bytes
			TimeApplied = DateTime.Now;
			// ToBinary keeps the Local kind of DateTime.Now, so FromBinary on the reading side
			// gives the same instant in that machine's local time.
			writer.Write(TimeApplied.ToBinary());
			//8 bytes
			writer.Write(CalCoeff1);
			//8 bytes
			writer.Write(CalCoeff2);
			//8 bytes
			writer.Write(CalCoeff3);
		}

        /// <summary>
        /// Implementation of ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "TMACmdStartOscillatoryCal";
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o);
            var cmd = o as TMACmdStartOscillatoryCal;

            CheckParameter.ForAsFailure(cmd);
            // Only stored values are copied. The GUID and time that go on the wire are still set
            // during WriteToBinary.
            GUID = cmd.GUID;
            TimeApplied = cmd.TimeApplied;
            CalCoeff1 = cmd.CalCoeff1;
            CalCoeff2 = cmd.CalCoeff2;
            CalCoeff3 = cmd.CalCoeff3;
        }

        public override object Clone()
        {
            // The parameterless constructor generates a GUID, and CopyFrom then replaces it with
            // the source's.
            var cmd = new TMACmdStartOscillatoryCal();
            cmd.CopyFrom(this);
            return cmd;
        }

    }
}
