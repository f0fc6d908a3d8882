/*
 * Holds a CTE calibration constant with its GUID and TimeApplied. After the base header the body
 * is 16 GUID bytes, 8 bytes of DateTime.ToBinary and an 8-byte double, 32 bytes in all;
 * ReadFromBinary and WriteToBinary keep that order. TmaCmdSetCTECalConstant.InitWithCalibration
 * accepts this type and copies all three values into a set command. CopyFrom and Clone carry the
 * same three values.
 */
using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercuryTypes.Actions.Commands;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.CTECal
{
    public class TmaCmdGetCTECalConstantResponse : MercuryResponse, IMercuryCalibration, ICloneable, IDeepCopyableFrom, ISupportTimeApplied
    {
        public TmaCmdGetCTECalConstantResponse() : base() { }

        #region Properties
        /// <summary>
        /// TmaCmdSetCTECalConstant can tell its calibration kind by this value.
        /// </summary>
        public CalibrationTypes CalibrationType
        {
            get { return (CalibrationTypes)CalibrationTypes.TMA_CTE_Constant_Cal; }
        }
        public Guid GUID { get; set; }
        public double CTEConstant { get; set; }
        public DateTime TimeApplied { get; set; }
        #endregion

        /// <summary>
        /// No field is checked, so every instance reports valid, even before ReadFromBinary has
        /// run.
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
            this.CTEConstant = reader.ReadDouble();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(this.GUID.ToByteArray());
            writer.Write(this.TimeApplied.ToBinary());
            // The double is written last so the layout matches the read order above. Reordering
            // either method breaks the round trip.
            writer.Write(this.CTEConstant);
        }

        public override string ToString()
        {
            return string.Format("Set CTE Constant Response: GUID: {0}, TimeApplied: {1}, CTEConstant: {2}", this.GUID, this.TimeApplied, this.CTEConstant);
        }
        #endregion

        #region IDeepCopyableFrom Members
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, null);

            TmaCmdGetCTECalConstantResponse cmd = o as TmaCmdGetCTECalConstantResponse;

            CheckParameter.ForAsFailure(cmd, null);

            // GUID, DateTime and double are value types, so these assignments leave no state
            // shared with the source.
            this.GUID = cmd.GUID;
            this.TimeApplied = cmd.TimeApplied;
            this.CTEConstant = cmd.CTEConstant;
        }
        #endregion

        #region ICloneable Members
        public override object Clone()
        {
            TmaCmdGetCTECalConstantResponse cmd = new TmaCmdGetCTECalConstantResponse();
            cmd.CopyFrom(this);
            return cmd;
        }
        #endregion
    }
}
