/*
 * Holds an MTMA CTE calibration constant with its GUID and TimeApplied. After the base header the
 * body is 16 GUID bytes, 8 bytes of DateTime.ToBinary and an 8-byte double, 32 bytes in all; the
 * same order is used for reading and writing. TmaCmdSetMTMACTECalConstant.InitWithCalibration
 * accepts this type and takes all three values from it. CopyFrom and Clone carry the same three
 * values.
 */
using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercuryTypes.Actions.Commands;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.CTECal
{
    public class TmaCmdGetMTMACTECalConstantResponse : MercuryResponse, IMercuryCalibration, ICloneable, IDeepCopyableFrom, ISupportTimeApplied
    {
        public TmaCmdGetMTMACTECalConstantResponse() : base() { }

        #region Properties
        /// <summary>
        /// The calibration kind is reported as TMA_MTMA_CTE_Constant_Cal, which keeps it apart from
        /// the plain CTE constant.
        /// </summary>
        public CalibrationTypes CalibrationType
        {
            get { return (CalibrationTypes)(CalibrationTypes.TMA_MTMA_CTE_Constant_Cal); }
        }
        public Guid GUID { get; set; }
        public double MTMACTEConstant { get; set; }
        public DateTime TimeApplied { get; set; }
        #endregion

        /// <summary>
        /// No field is checked, so every instance reports valid, even before anything is read.
        /// </summary>
        public bool IsValid
        {
            get { return true; }
        }

        #region IMercuryResponse Members
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            this.GUID = new Guid(reader.ReadBytes(16));
            // DateTime.FromBinary restores the Kind stored by ToBinary. A Local value is converted
            // to this machine's local time.
            this.TimeApplied = DateTime.FromBinary(reader.ReadInt64());
            this.MTMACTEConstant = reader.ReadDouble();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(this.GUID.ToByteArray());
            writer.Write(this.TimeApplied.ToBinary());
            // The write order matches ReadFromBinary byte for byte, so a written response reads
            // back unchanged.
            writer.Write(this.MTMACTEConstant);
        }

        public override string ToString()
        {
            return string.Format("Set MTMACTE Constant Response: GUID: {0}, TimeStamp: {1}, MTMACTEConstant: {2}", this.GUID, this.TimeApplied, this.MTMACTEConstant);
        }
        #endregion

        #region IDeepCopyableFrom Members
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, null);

            TmaCmdGetMTMACTECalConstantResponse cmd = o as TmaCmdGetMTMACTECalConstantResponse;

            CheckParameter.ForAsFailure(cmd, null);

            // GUID, DateTime and double are value types, so the copy shares no state with the
            // source.
            this.GUID = cmd.GUID;
            this.TimeApplied = cmd.TimeApplied;
            this.MTMACTEConstant = cmd.MTMACTEConstant;
        }
        #endregion

        #region ICloneable Members
        public override object Clone()
        {
            TmaCmdGetMTMACTECalConstantResponse cmd = new TmaCmdGetMTMACTECalConstantResponse();
            cmd.CopyFrom(this);
            return cmd;
        }
        #endregion
    }
}
