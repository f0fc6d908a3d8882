/*
 * Sends a full F-EP force calibration with the SET code TMA_FEP_SET_FORCE_CAL. The body uses the
 * same 132-byte layout as TMAFEPGetForceCalResponse, except that the weights are named CalWeight1
 * to CalWeight3. The command is built empty, or filled from a TMAFEPGetForceCalResponse through
 * InitWithCalibration, which maps each response field one to one. Clone goes through the empty
 * constructor and then CopyFrom.
 */
using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercuryTypes.Actions.Commands;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.ForceCal
{
    public class TMAFEPSetForceCal : MercuryCommand, IMercuryCalibrationCommand, ISupportTimeApplied
    {
        /// <summary>
        /// A response, when given, fills the fields through InitWithCalibration.
        /// </summary>
        public TMAFEPSetForceCal(IMercuryCalibration response = null)
            : base(MercuryCommandCodes.TMA_FEP_SET_FORCE_CAL, InstrumentCommandType.SET, "TMAFEPSetForceCal")
        {
            if (response != null)
            {
                InitWithCalibration(response);
            }
        }

        #region IMercuryCalibrationCommand Members

        public void InitWithCalibration(IMercuryCalibration response)
        {
            // Only TMAFEPGetForceCalResponse is accepted. Any other calibration throws
            // ArgumentException, and so does null, because "is" is false for null.
            if (!(response is TMAFEPGetForceCalResponse))
            {
                throw new ArgumentException("WRONG CALIBRATION PASSED TO TMACmdSetPhaseCal!");
            }

            TMAFEPGetForceCalResponse forceCalResponse = response as TMAFEPGetForceCalResponse;

            // The GUID and time are taken from the response too, so the command names the same
            // calibration that was read.
            this.GUID = forceCalResponse.GUID;
            this.TimeApplied = forceCalResponse.TimeApplied;
            // The response's Weight1 to Weight3 become CalWeight1 to CalWeight3. Both sides are
            // floats, so no value changes.
            this.CalWeight1 = forceCalResponse.Weight1;
            this.CalWeight2 = forceCalResponse.Weight2;
            this.CalWeight3 = forceCalResponse.Weight3;

            this.Force1 = forceCalResponse.Force1;
            this.Force2 = forceCalResponse.Force2;
            this.Force3 = forceCalResponse.Force3;

            this.A1 = forceCalResponse.A1;
            this.A2 = forceCalResponse.A2;
            this.A3 = forceCalResponse.A3;

            // The slope/offset pairs and autoCellConstant come last, in the same order as they sit
            // on the wire.
            this.slopeLow = forceCalResponse.slopeLow;
            this.offseteLow = forceCalResponse.offseteLow;
            this.slopeHigh = forceCalResponse.slopeHigh;
            this.offsetHigh = forceCalResponse.offsetHigh;
            this.autoCellConstant = forceCalResponse.autoCellConstant;

        }
        #endregion


        #region Properties

        /// <summary>
        /// The GUID is written first in the body, as 16 bytes from ToByteArray.
        /// </summary>
        public Guid GUID { get; set; }

        /// <summary>
        /// These weights are floats, 4 bytes each on the wire, and are placed between TimeApplied
        /// and Force1.
        /// </summary>
        public float CalWeight1 { get; set; }
        public float CalWeight2 { get; set; }
        public float CalWeight3 { get; set; }

        public double Force1 { get; set; }
        public double Force2 { get; set; }
        public double Force3 { get; set; }

        public double A1 { get; set; }
        public double A2 { get; set; }
        public double A3 { get; set; }

        /// <summary>
        /// The low pair comes before the high pair on the wire, and autoCellConstant follows them.
        /// </summary>
        public double slopeLow { get; set; }
        public double offseteLow { get; set; }
        public double slopeHigh { get; set; }
        public double offsetHigh { get; set; }

        public double autoCellConstant { get; set; }

        /// <summary>
        /// Written second, after the GUID, through DateTime.ToBinary.
        /// </summary>
        public DateTime TimeApplied { get; set; }

        #endregion

        #region IMercuryCommand Members

        /// <summary>
        /// Reads the 132 bytes in the same order WriteToBinary writes them. If the stream ends
        /// early, the numeric reads throw EndOfStreamException, and a GUID shorter than 16 bytes
        /// makes the Guid constructor throw.
        /// </summary>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);

            this.GUID = new Guid(reader.ReadBytes(16));
            this.TimeApplied = DateTime.FromBinary(reader.ReadInt64());
            this.CalWeight1 = reader.ReadSingle();
            this.CalWeight2 = reader.ReadSingle();
            this.CalWeight3 = reader.ReadSingle();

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
        /// Writes the base header, then the 132-byte calibration body, as ReadFromBinary reads them.
        /// </summary>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(this.GUID.ToByteArray());
            writer.Write(this.TimeApplied.ToBinary());
            writer.Write(this.CalWeight1);
            writer.Write(this.CalWeight2);
            writer.Write(this.CalWeight3);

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
        /// Returns only the type's label and none of the calibration values.
        /// </summary>
        public override string ToString()
        {
            return "TMAFEPSetForceCal";
        }

        #endregion

        #region IDeepCopyableFrom Members

        /// <summary>
        /// Every calibration field is copied, so a clone sends the same calibration.
        /// </summary>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, null);

            TMAFEPSetForceCal cmd = o as TMAFEPSetForceCal;

            CheckParameter.ForAsFailure(cmd, null);

            this.GUID = cmd.GUID;
            this.TimeApplied = cmd.TimeApplied;
            this.CalWeight1 = cmd.CalWeight1;
            this.CalWeight2 = cmd.CalWeight2;
            this.CalWeight3 = cmd.CalWeight3;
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
            // The null default skips InitWithCalibration, and CopyFrom then fills every field.
            TMAFEPSetForceCal cmd = new TMAFEPSetForceCal();
            cmd.CopyFrom(this);
            return cmd;
        }

        #endregion
    }
}
