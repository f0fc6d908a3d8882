/*
 * Sends an MTMA CTE calibration constant with the SET code TMA_SET_MTMA_CTE_CAL_CONSTANT. The body
 * has the same 32-byte layout as TmaCmdGetMTMACTECalConstantResponse, so a value that was read can
 * be sent back field for field. The command is built empty or from a calibration, and
 * InitWithCalibration accepts only TmaCmdGetMTMACTECalConstantResponse. Clone uses the empty
 * constructor and then CopyFrom.
 */
using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercuryTypes.Actions.Commands;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.CTECal
{
    public class TmaCmdSetMTMACTECalConstant : MercuryCommand, IMercuryCalibrationCommand, ISupportTimeApplied
    {
        #region Properties
        public Guid GUID { get; set; }
        public double MTMACTEConstant { get; set; }
        public DateTime TimeApplied { get; set; }
        #endregion

        #region Constructors
        public TmaCmdSetMTMACTECalConstant(IMercuryCalibration response = null)
            : base(MercuryCommandCodes.TMA_SET_MTMA_CTE_CAL_CONSTANT, InstrumentCommandType.SET, "TmaCmdSetMTMACTECalConstant")
        {
            // Without a response, the fields keep their defaults. Clone relies on this path and
            // fills them through CopyFrom.
            if (response != null)
            {
                InitWithCalibration(response);
            }
        }


        /// <summary>
        /// Reads the 32 bytes that WriteToBinary writes after the header.
        /// </summary>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            this.GUID = new Guid(reader.ReadBytes(16));
            this.TimeApplied = DateTime.FromBinary(reader.ReadInt64());
            this.MTMACTEConstant = reader.ReadDouble();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(this.GUID.ToByteArray());
            writer.Write(this.TimeApplied.ToBinary());
            // The constant is written last, after the 16 GUID bytes and the 8 time bytes, to match
            // ReadFromBinary.
            writer.Write(this.MTMACTEConstant);
        }

        public override string ToString()
        {
            return ("TmaCmdSetMTMACTECalConstant");
        }
        #endregion

        #region IDeepCopyableFrom Members
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, null);

            TmaCmdSetMTMACTECalConstant cmd = o as TmaCmdSetMTMACTECalConstant;

            CheckParameter.ForAsFailure(cmd, null);

            // All three values are copied, so a clone sends the same calibration as the source.
            this.GUID = cmd.GUID;
            this.TimeApplied = cmd.TimeApplied;
            this.MTMACTEConstant = cmd.MTMACTEConstant;
        }
        #endregion

        #region ICloneable Members
        public override object Clone()
        {
            TmaCmdSetMTMACTECalConstant cmd = new TmaCmdSetMTMACTECalConstant();
            cmd.CopyFrom(this);
            return cmd;
        }
        #endregion

        #region IMercuryCalibrationCommand Members

        public void InitWithCalibration(IMercuryCalibration response)
        {
            // Any other IMercuryCalibration throws ArgumentException, and so does null, because
            // "is" is false for null.
            if (!(response is TmaCmdGetMTMACTECalConstantResponse))
            {
                throw new ArgumentException("WRONG CALIBRATION PASSED TO TmaCmdGetMTMACTECalConstantResponse COMMAND!");
            }

            TmaCmdGetMTMACTECalConstantResponse cte = response as TmaCmdGetMTMACTECalConstantResponse;

            // GUID is read through IMercuryCalibration and TimeApplied through
            // ISupportTimeApplied. The type check above guarantees both resolve to cte's own
            // properties, so the cast cannot fail.
            this.GUID = response.GUID;
            this.MTMACTEConstant = cte.MTMACTEConstant;
            this.TimeApplied = ((ISupportTimeApplied)response).TimeApplied;
        }

        #endregion
    }
}
