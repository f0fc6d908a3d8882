/*
 * Sends a CTE calibration constant to the instrument with the SET code TMA_SET_CTE_CAL_CONSTANT.
 * The body uses the same 32-byte layout as TmaCmdGetCTECalConstantResponse: 16 GUID bytes, 8 time
 * bytes, then an 8-byte double. That means a calibration that was read can be sent back field for
 * field. The command is built either empty or from a calibration through InitWithCalibration,
 * which accepts only TmaCmdGetCTECalConstantResponse. Clone goes through the empty constructor and
 * then CopyFrom.
 */
using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercuryTypes.Actions.Commands;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.CTECal
{
    public class TmaCmdSetCTECalConstant : MercuryCommand, IMercuryCalibrationCommand, ISupportTimeApplied
    {
        #region Properties
        public Guid GUID { get; set; }
        public double CTEConstant { get; set; }
        public DateTime TimeApplied { get; set; }
        #endregion

        #region Constructors
        public TmaCmdSetCTECalConstant(IMercuryCalibration response = null)
            : base(MercuryCommandCodes.TMA_SET_CTE_CAL_CONSTANT, InstrumentCommandType.SET, "TmaCmdSetCTECalConstant")
        {
            // Without a response, the fields keep their defaults until they are set, read or
            // copied. Clone relies on this path.
            if (response != null)
            {
                this.InitWithCalibration(response);
            }
        }
        #endregion

        #region IMercuryCalibrationCommand Members
        public void InitWithCalibration(IMercuryCalibration response)
        {
            // Any other IMercuryCalibration throws ArgumentException, and so does null, because
            // "is" is false for null. The constructor's own null check keeps null away from here.
            if (!(response is TmaCmdGetCTECalConstantResponse))
            {
                throw new ArgumentException("WRONG CALIBRATION PASSED TO TmaCmdSetCTECalConstant!");
            }

            TmaCmdGetCTECalConstantResponse cteCalResponse = response as TmaCmdGetCTECalConstantResponse;

            // All three values are copied, so the command sends back exactly the calibration that
            // was read.
            this.GUID = cteCalResponse.GUID;
            this.TimeApplied = cteCalResponse.TimeApplied;
            this.CTEConstant = cteCalResponse.CTEConstant;
        }
        #endregion

        #region IMercuryCommand Members
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);

            // The read order must match WriteToBinary, or the GUID, time and constant shift into
            // one another.
            this.GUID = new Guid(reader.ReadBytes(16));
            this.TimeApplied = DateTime.FromBinary(reader.ReadInt64());
            this.CTEConstant = reader.ReadDouble();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(this.GUID.ToByteArray());
            writer.Write(this.TimeApplied.ToBinary());
            writer.Write(this.CTEConstant);
            // The length logged is that of the whole stream, which includes the base header and
            // any bytes already in the stream, not just this body.
            Console.WriteLine("NUMBER OF BYTES SEND IN CTE CAL CONSTANT MESSAGE: ---------->> " + writer.BaseStream.Length.ToString());
        }

        public override string ToString()
        {
            return "TmaCmdSetCTECalConstant";
        }
        #endregion

        #region IDeepCopyableFrom Members

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, null);

            TmaCmdSetCTECalConstant cmd = o as TmaCmdSetCTECalConstant;

            CheckParameter.ForAsFailure(cmd, null);

            // Each property is independent, so the order of these assignments has no effect.
            this.TimeApplied = cmd.TimeApplied;
            this.GUID = cmd.GUID;
            this.CTEConstant = cmd.CTEConstant;
        }

        #endregion

        #region ICloneable Members

        public override object Clone()
        {
            // The null default skips InitWithCalibration, and CopyFrom then fills every field.
            TmaCmdSetCTECalConstant cmd = new TmaCmdSetCTECalConstant();
            cmd.CopyFrom(this);
            return cmd;
        }

        #endregion
    }
}
