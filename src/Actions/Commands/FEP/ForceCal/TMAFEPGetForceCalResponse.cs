/*
 * Holds an F-EP force calibration. It has three weights, three forces, three A values, a low and a
 * high slope/offset pair, and autoCellConstant, along with a GUID and TimeApplied. ReadFromBinary
 * and WriteToBinary move all of these in one fixed order after the base header.
 * TMAFEPSetForceCal.InitWithCalibration copies every field into a set command. TmaFEPStartForceCal
 * accepts this type too, but takes only its GUID and TimeApplied. CopyFrom and Clone carry every
 * field.
 */
using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.ForceCal
{
    public class TMAFEPGetForceCalResponse : MercuryResponse, IMercuryCalibration, ICloneable, IDeepCopyableFrom, ISupportTimeApplied
    {
        #region IMercuryCalibration Members

        /// <summary>
        /// These fields sit inside the IMercuryCalibration region, but only GUID is read through
        /// that interface in the set commands; the rest are read from this type directly.
        /// </summary>
        public Guid GUID { get; set; }
        #region Calibration Parameters

        /// <summary>
        /// The weights are floats, 4 bytes each on the wire, while every later value is an 8-byte
        /// double. Changing a type here changes the body size of 132 bytes.
        /// </summary>
        public float Weight1 { get; set; }
        public float Weight2 { get; set; }
        public float Weight3 { get; set; }
        public double Force1 { get; set; }
        public double Force2 { get; set; }
        public double Force3 { get; set; }
        public double A1 { get; set; }
        public double A2 { get; set; }
        public double A3 { get; set; }

        /// <summary>
        /// The pairs stay in the order slopeLow, offseteLow, slopeHigh, offsetHigh in every read,
        /// write and copy. TMAFEPSetForceCal uses the same order.
        /// </summary>
        public double slopeLow { get; set; }
        public double offseteLow { get; set; }

        public double slopeHigh { get; set; }
        public double offsetHigh { get; set; }

        public double autoCellConstant { get; set; }
        #endregion

        /// <summary>
        /// TimeApplied is stored through DateTime.ToBinary, so its Kind survives the round trip.
        /// </summary>
        public DateTime TimeApplied { get; set; }

        /// <summary>
        /// TmaFEPStartForceCalResponse reports this same calibration type.
        /// </summary>
        public CalibrationTypes CalibrationType
        {
            // F-EP force cal
            get { return CalibrationTypes.TMA_F_EP_Force_Cal; }
        }
        /// <summary>
        /// No field is checked, so every instance reports valid.
        /// </summary>
        public bool IsValid
        {
            get { return true; }
        }
        #endregion
        /// <summary>
        /// After the base header, the payload is read in a fixed order: 16 bytes of GUID, 8 bytes
        /// of TimeApplied, three floats, then twelve doubles. In total that is 16 + 8 + 3×4 + 12×8
        /// = 132 bytes. WriteToBinary must keep the same order and the same widths.
        /// </summary>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            this.GUID = new Guid(reader.ReadBytes(16)); 
            this.TimeApplied = DateTime.FromBinary(reader.ReadInt64());
            this.Weight1 = reader.ReadSingle();
            this.Weight2 = reader.ReadSingle();
            this.Weight3 = reader.ReadSingle();
            this.Force1 = reader.ReadDouble();
            this.Force2 = reader.ReadDouble();
            this.Force3 = reader.ReadDouble();
            this.A1 = reader.ReadDouble();
            this.A2 = reader.ReadDouble();
            this.A3 = reader.ReadDouble();

            this.slopeLow = reader.ReadDouble();
            this.offseteLow = reader.ReadDouble();
            this.slopeHigh = reader.ReadDouble();
            this.offsetHigh = reader.ReadDouble();

            this.autoCellConstant = reader.ReadDouble();

        }

        /// <summary>
        /// Mirrors ReadFromBinary field for field, so a written response reads back to equal
        /// values.
        /// </summary>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);

            writer.Write(this.GUID.ToByteArray());
            writer.Write(this.TimeApplied.ToBinary());
            writer.Write(this.Weight1);
            writer.Write(this.Weight2);
            writer.Write(this.Weight3);
            writer.Write(this.Force1);
            writer.Write(this.Force2);
            writer.Write(this.Force3);
            writer.Write(this.A1);
            writer.Write(this.A2);
            writer.Write(this.A3);

            writer.Write(this.slopeLow);
            writer.Write(this.offseteLow);

            writer.Write(this.slopeHigh);
            writer.Write(this.offsetHigh);

            writer.Write(this.autoCellConstant);
        }

        /// <summary>
        /// Lists the GUID, the time in the full "F" date/time pattern, the weights, the forces and
        /// the A values. The slopes, offsets and autoCellConstant are not shown, and the text ends
        /// with a line break.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendFormat("Get Force Cal:  GUID : {0}, TimeApplied : {1}, Weight1 : {2}, Weight2 : {3}, Weight3 : {4}, Force1 : {5}, Force2 : {6}, Force3 : {7}, A1 : {8}, A2 : {9}, A3 : {10}",
                this.GUID, this.TimeApplied.ToString("F"), this.Weight1, this.Weight2, this.Weight3, this.Force1, this.Force2, this.Force3, this.A1, this.A2, this.A3);
            sb.AppendLine();

            return sb.ToString();
        }


        #region IDeepCopyableFrom Members

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, null);

            TMAFEPGetForceCalResponse cmd = o as TMAFEPGetForceCalResponse;

            CheckParameter.ForAsFailure(cmd, null);

            // Rebuilding the GUID from its 16 bytes gives an equal value, the same as assigning
            // the struct directly.
            this.GUID = new Guid(cmd.GUID.ToByteArray());
            this.TimeApplied = cmd.TimeApplied;
            this.Weight1 = cmd.Weight1;
            this.Weight2 = cmd.Weight2;
            this.Weight3 = cmd.Weight3;
            this.Force1 = cmd.Force1;
            this.Force2 = cmd.Force2;
            this.Force3 = cmd.Force3;
            this.A1 = cmd.A1;
            this.A2 = cmd.A2;
            this.A3 = cmd.A3;

            this.slopeLow = cmd.slopeLow;
            this.offseteLow = cmd.offseteLow;
            this.slopeHigh = cmd.slopeHigh;
            this.offsetHigh = cmd.offsetHigh;
            this.autoCellConstant = cmd.autoCellConstant;

        }

        #endregion

        #region ICloneable Members

        public override object Clone()
        {
            // The parameterless constructor leaves every field at its default until CopyFrom fills
            // them all.
            TMAFEPGetForceCalResponse cmd = new TMAFEPGetForceCalResponse();
            cmd.CopyFrom(this);
            return cmd;
        }

        #endregion

    }
}
