/*
 * Starts a phase calibration, using the same GUID, time and three-coefficient layout as
 * TMACmdStartOscillatoryCal. The constructor either takes the GUID and time from a
 * TMACmdGetPhaseCalResponse or generates a GUID. WriteToBinary then assigns a new GUID and
 * DateTime.Now before writing, so those are the values sent and left on the object afterwards.
 * ReadFromBinary reads the same layout without replacing anything.
 */
using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.OscillatoryComplianceCal;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.PhaseCal
{
    // ReSharper disable once InconsistentNaming
    public class TMACmdStartPhaseCal : MercuryCommand, IMercuryCalibrationCommand, ISupportTimeApplied
    {
        //  ISupportTimeApplied members...
        public Guid GUID { get; set; }
        public DateTime TimeApplied { get; set; }
        public double CalCoeff1 { get; set; }
        public double CalCoeff2 { get; set; }
        public double CalCoeff3 { get; set; }

        public void InitWithCalibration(IMercuryCalibration response)
        {
            // Only a TMACmdGetPhaseCalResponse is accepted. Null or any other calibration throws
            // ArgumentException.
            if (!(response is TMACmdGetPhaseCalResponse))
            {
                throw new ArgumentException("WRONG CALIBRATION PASSED TO TmaFEPStartForceCal!");
            }
            // The coefficients are not taken from the response and keep their current values,
            // which are zero in a new instance.
            GUID = response.GUID;
            TimeApplied = response.TimeApplied;

        }

        //Default Constructor
        
        public TMACmdStartPhaseCal(IMercuryCalibration response = null) : base(100737068, InstrumentCommandType.NotLoggedImmediateAction, "TMACmdStartPhaseCal")
        {
            if (response != null)
            {
                InitWithCalibration(response);
            }
            else
            {
                // This GUID is kept only until the next WriteToBinary call.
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
            // The layout read here is a 16-byte GUID, an 8-byte time and three 8-byte doubles,
            // matching the write order.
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
            // After the base fields, a fresh GUID and the current local time are stored and then
            // written. Each write changes this object. For example, two writes send two different
            // GUIDs, and neither matches the GUID copied from the calibration.
            base.WriteToBinary(writer, instrumentVersion);
            //16 bytes
            GUID = Guid.NewGuid();
            writer.Write(GUID.ToByteArray());
            //8 bytes
            TimeApplied = DateTime.Now;
            // ToBinary preserves the Local kind, so FromBinary restores the same instant in the
            // reader's time zone.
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
            return "TMACmdStartPhaseCal";
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o);
            var cmd = o as TMACmdStartPhaseCal;

            CheckParameter.ForAsFailure(cmd);
            // Stored values are copied as they are. The sent GUID and time are still decided in
            // WriteToBinary.
            GUID = cmd.GUID;
            TimeApplied = cmd.TimeApplied;
            CalCoeff1 = cmd.CalCoeff1;
            CalCoeff2 = cmd.CalCoeff2;
            CalCoeff3 = cmd.CalCoeff3;
        }
      
        public override object Clone()
        {
            // CopyFrom replaces the GUID that the parameterless constructor just generated.
            var cmd = new TMACmdStartPhaseCal();
            cmd.CopyFrom(this);
            return cmd;
        }

    }
}
