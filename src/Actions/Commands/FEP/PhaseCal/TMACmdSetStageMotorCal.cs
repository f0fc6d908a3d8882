/*
 * Sends a stage motor calibration to the instrument: slope, offset, three lengths and a scale
 * factor, preceded by a GUID and the applied time. Values come from a
 * TmaCmdGetStageMotorCalResponse, through the constructor or InitWithCalibration, or from the
 * property setters. Until then, the lengths and scale factor hold fixed defaults and the remaining
 * fields keep their type defaults. ReadFromBinary and WriteToBinary use a single field order after
 * the base fields, so a stream written by this class reads back into the same eight values.
 */
using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.StageMotorCal;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.PhaseCal
{
    // ReSharper disable once InconsistentNaming
    public class TMACmdSetStageMotorCal : MercuryCommand, IMercuryCalibrationCommand, ISupportTimeApplied
    {
        //  ISupportTimeApplied members...
        public Guid GUID { get; set; }
        public DateTime TimeApplied { get; set; }
        public double Slope { get; set; }
        public double Offset { get; set; }
        /// <summary>
        /// These defaults last only until InitWithCalibration, CopyFrom or ReadFromBinary replaces
        /// them. For example, a command built with no argument sends 1000.0, 12700.0, 25400.0 and
        /// 2540.0 in the Length1, Length2, Length3 and Scalefactor slots.
        /// </summary>
        private double _length1 = 1000.0;
        public double Length1
        {
            get { return _length1; }
            set { _length1 = value; }
        }
        private double _length2 = 12700.0;
        public double Length2
        {
            get { return _length2; }
            set { _length2 = value; }
        }
        private double _length3 = 25400.0;
        public double Length3
        {
            get { return _length3; }
            set { _length3 = value; }
        }
        private double _scaleFactor = 2540.0;
        public double Scalefactor
        {
            get { return _scaleFactor; }
            set { _scaleFactor = value; }
        }
        public void InitWithCalibration(IMercuryCalibration response)
        {
            // Null fails the is test as well, so a direct call with null throws ArgumentException
            // before any field changes.
            if (!(response is TmaCmdGetStageMotorCalResponse))
            {
                throw new ArgumentException("WRONG CALIBRATION PASSED TO TMACmdSetPhaseCal!");
            }

            // All eight values are taken from the response, including its lengths and scale
            // factor, so none of the defaults survive a successful call.
            var cal = response as TmaCmdGetStageMotorCalResponse;
            Slope = cal.Slope;
            Offset = cal.Offset;
            Length1 = cal.Length1;
            Length2 = cal.Length2;
            Length3 = cal.Length3;
            Scalefactor = cal.ScaleFactor;
            GUID = response.GUID;
            TimeApplied = response.TimeApplied;
        }
        //Default Constructor

        public TMACmdSetStageMotorCal(IMercuryCalibration response = null) : base(100737060, InstrumentCommandType.NotLoggedImmediateAction, "TMACmdSetStageMotorCal")
        {
            // With no response, the lengths and scale factor keep their defaults, and the GUID,
            // slope, offset and time keep their type defaults.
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
            // The payload after the base fields is 16 + 8 + 6 × 8 = 72 bytes, read in exactly the
            // order WriteToBinary uses.
            base.ReadFromBinary(reader, instrumentVersion);
            //16
            GUID = new Guid(reader.ReadBytes(16));
            //8
            TimeApplied = DateTime.FromBinary(reader.ReadInt64());
            //8
            Slope = reader.ReadDouble();
            //8
            Offset = reader.ReadDouble();
            //8
            Length1 = reader.ReadDouble();
            //8
            Length2 = reader.ReadDouble();
            //8
            Length3 = reader.ReadDouble();
            //8
            Scalefactor = reader.ReadDouble();
        }
        /// <summary>
        /// Write To Binary
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            // The GUID and time are written as stored, so they are the values copied from the
            // calibration or set by the caller, not values generated at send time.
            base.WriteToBinary(writer, instrumentVersion);
            //16 bytes
            writer.Write(GUID.ToByteArray());
            //8 bytes
            writer.Write(TimeApplied.ToBinary());
            //8 bytes
            writer.Write(Slope);
            //8 bytes
            writer.Write(Offset);
            //8 bytes
            writer.Write(Length1);
            //8 bytes
            writer.Write(Length2);
            //8 bytes
            writer.Write(Length3);
            //8 bytes
            writer.Write(Scalefactor);
        }

        /// <summary>
        /// Implementation of ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "TMACmdSetStageMotorCal";
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o);
            var cmd = o as TMACmdSetStageMotorCal;

           // Every field is copied only after the type check, including the lengths and scale
           // factor, which overwrite the defaults.
           CheckParameter.ForAsFailure(cmd);
            GUID = cmd.GUID;
            TimeApplied = cmd.TimeApplied;
            Slope = cmd.Slope;
            Offset = cmd.Offset;
            Length1 = cmd.Length1;
            Length2 = cmd.Length2;
            Length3 = cmd.Length3;
            Scalefactor = cmd.Scalefactor;
        }

        public override object Clone()
        {
            // The new instance starts with the defaults, but CopyFrom overwrites all eight values,
            // so the clone matches this one.
            var cmd = new TMACmdSetStageMotorCal();
            cmd.CopyFrom(this);
            return cmd;
        }

    }
}
